import { gridPageInit } from "@serenity-is/corelib";
import { MenuLegalisasiGrid } from "./MenuLegalisasiGrid";

export default () => gridPageInit(MenuLegalisasiGrid);
