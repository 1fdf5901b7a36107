import { gridPageInit } from "@serenity-is/corelib";
import { LayananLkGrid } from "./LayananLkGrid";

export default () => gridPageInit(LayananLkGrid);
