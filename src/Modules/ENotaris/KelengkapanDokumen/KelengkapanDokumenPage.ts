import { gridPageInit } from "@serenity-is/corelib";
import { KelengkapanDokumenGrid } from "./KelengkapanDokumenGrid";

export default () => gridPageInit(KelengkapanDokumenGrid);
