import { gridPageInit } from "@serenity-is/corelib";
import { KabkotaGrid } from "./KabkotaGrid";

export default () => gridPageInit(KabkotaGrid);
