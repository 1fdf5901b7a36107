import { gridPageInit } from "@serenity-is/corelib";
import { KlienKeuanganGrid } from "./KlienKeuanganGrid";

export default () => gridPageInit(KlienKeuanganGrid);
