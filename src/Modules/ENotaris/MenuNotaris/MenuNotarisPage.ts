import { gridPageInit } from "@serenity-is/corelib";
import { MenuNotarisGrid } from "./MenuNotarisGrid";

export default () => gridPageInit(MenuNotarisGrid);
