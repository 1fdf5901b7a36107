import { EntityDialog, ToolButton } from "@serenity-is/corelib";
import "../../Common/CustomDateTimeEditor";
import { LogNoteRow } from "./LogNoteRow";

export class LogNoteDialog<P = {}> extends EntityDialog<LogNoteRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LogNote.LogNoteDialog");

    protected override getFormKey() { return "LogNote.LogNote"; }
    protected override getRowDefinition() { return LogNoteRow; }
    protected override getService() { return "LogNote/LogNote"; }

    /** The form is read-only, so the dialog only shows a log entry: no save buttons, only delete. */
    protected override getToolbarButtons(): ToolButton[] {
        return super.getToolbarButtons().filter(x => x.action === "delete");
    }
}
