import { gridPageInit } from "@serenity-is/corelib";
import { MenuWaarmerkingGrid } from "./MenuWaarmerkingGrid";

export default () => gridPageInit(MenuWaarmerkingGrid);
