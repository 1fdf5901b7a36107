import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { LogNoteDialog } from "./LogNoteDialog";
import { LogNoteRow } from "./LogNoteRow";

export class LogNoteGrid<P = {}> extends EntityGrid<LogNoteRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LogNote.LogNoteGrid");

    protected override getColumnsKey() { return "LogNote.LogNote"; }
    protected override getDialogType() { return LogNoteDialog; }
    protected override getRowDefinition() { return LogNoteRow; }
    protected override getService() { return "LogNote/LogNote"; }

    /** The rows are written by the other endpoints and the form is read-only: no add button. */
    protected override getButtons(): ToolButton[] {
        return [...super.getButtons().filter(x => x.action !== "add"), excelExportButton(this, this.getService())];
    }
}
