import { gridPageInit } from "@serenity-is/corelib";
import { KlienPerusahaanGrid } from "./KlienPerusahaanGrid";

export default () => gridPageInit(KlienPerusahaanGrid);
