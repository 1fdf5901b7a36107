import { gridPageInit } from "@serenity-is/corelib";
import { TemplateLembarKerjaGrid } from "./TemplateLembarKerjaGrid";

export default () => gridPageInit(TemplateLembarKerjaGrid);
