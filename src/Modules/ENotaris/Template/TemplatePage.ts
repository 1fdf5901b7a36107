import { gridPageInit } from "@serenity-is/corelib";
import { TemplateGrid } from "./TemplateGrid";

export default () => gridPageInit(TemplateGrid);
