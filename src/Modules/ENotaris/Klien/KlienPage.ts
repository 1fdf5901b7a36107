import { gridPageInit } from "@serenity-is/corelib";
import { KlienGrid } from "./KlienGrid";

export default () => gridPageInit(KlienGrid);
