import { gridPageInit } from "@serenity-is/corelib";
import { MenuPpatLuarWilayahGrid } from "./MenuPpatLuarWilayahGrid";

export default () => gridPageInit(MenuPpatLuarWilayahGrid);
