import { gridPageInit } from "@serenity-is/corelib";
import { LembarkerjaProgressGrid } from "./LembarkerjaProgressGrid";

export default () => gridPageInit(LembarkerjaProgressGrid);
