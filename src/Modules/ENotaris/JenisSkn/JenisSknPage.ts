import { gridPageInit } from "@serenity-is/corelib";
import { JenisSknGrid } from "./JenisSknGrid";

export default () => gridPageInit(JenisSknGrid);
