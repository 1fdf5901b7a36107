import { gridPageInit } from "@serenity-is/corelib";
import { MenuPajakGrid } from "./MenuPajakGrid";

export default () => gridPageInit(MenuPajakGrid);
