import { gridPageInit } from "@serenity-is/corelib";
import { MenuPpatGrid } from "./MenuPpatGrid";

export default () => gridPageInit(MenuPpatGrid);
