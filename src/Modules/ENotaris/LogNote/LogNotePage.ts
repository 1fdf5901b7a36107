import { gridPageInit } from "@serenity-is/corelib";
import "../../Common/HtmlFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { LogNoteGrid } from "./LogNoteGrid";

export default () => gridPageInit(LogNoteGrid);
