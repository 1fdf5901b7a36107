import { gridPageInit } from "@serenity-is/corelib";
import { KeuanganGrid } from "./KeuanganGrid";

export default () => gridPageInit(KeuanganGrid);
