import { gridPageInit } from "@serenity-is/corelib";
import { JenisFilesGrid } from "./JenisFilesGrid";

export default () => gridPageInit(JenisFilesGrid);
