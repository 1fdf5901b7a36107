import { gridPageInit } from "@serenity-is/corelib";
import { MenuSuratKeluarGrid } from "./MenuSuratKeluarGrid";

export default () => gridPageInit(MenuSuratKeluarGrid);
