import { gridPageInit } from "@serenity-is/corelib";
import { FilesGrid } from "./FilesGrid";

export default () => gridPageInit(FilesGrid);
