import { gridPageInit } from "@serenity-is/corelib";
import { MenuNotarisLainGrid } from "./MenuNotarisLainGrid";

export default () => gridPageInit(MenuNotarisLainGrid);
