import { gridPageInit } from "@serenity-is/corelib";
import { LembarKerjaGrid } from "./LembarKerjaGrid";

export default () => gridPageInit(LembarKerjaGrid);
