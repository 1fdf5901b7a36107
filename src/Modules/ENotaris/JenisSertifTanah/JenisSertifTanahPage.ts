import { gridPageInit } from "@serenity-is/corelib";
import { JenisSertifTanahGrid } from "./JenisSertifTanahGrid";

export default () => gridPageInit(JenisSertifTanahGrid);
