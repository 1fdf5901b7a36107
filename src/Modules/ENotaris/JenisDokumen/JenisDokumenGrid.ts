import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisDokumenDialog } from "./JenisDokumenDialog";
import { JenisDokumenRow } from "./JenisDokumenRow";

export class JenisDokumenGrid<P = {}> extends EntityGrid<JenisDokumenRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.JenisDokumenGrid");

    protected override getColumnsKey() { return "ENotaris.JenisDokumen"; }
    protected override getDialogType() { return JenisDokumenDialog; }
    protected override getRowDefinition() { return JenisDokumenRow; }
    protected override getService() { return "ENotaris/JenisDokumen"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
