import { gridPageInit } from "@serenity-is/corelib";
import { KecamatanGrid } from "./KecamatanGrid";

export default () => gridPageInit(KecamatanGrid);
