import { gridPageInit } from "@serenity-is/corelib";
import { ProvinsiGrid } from "./ProvinsiGrid";

export default () => gridPageInit(ProvinsiGrid);
