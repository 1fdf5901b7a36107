import { gridPageInit } from "@serenity-is/corelib";
import { MenuProsesGrid } from "./MenuProsesGrid";

export default () => gridPageInit(MenuProsesGrid);
