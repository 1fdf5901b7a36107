import { gridPageInit } from "@serenity-is/corelib";
import { JenisProsesGrid } from "./JenisProsesGrid";

export default () => gridPageInit(JenisProsesGrid);
