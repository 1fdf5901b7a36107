import { gridPageInit } from "@serenity-is/corelib";
import { JenisPajakGrid } from "./JenisPajakGrid";

export default () => gridPageInit(JenisPajakGrid);
