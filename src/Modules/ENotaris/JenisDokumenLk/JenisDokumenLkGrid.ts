import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisDokumenLkDialog } from "./JenisDokumenLkDialog";
import { JenisDokumenLkRow } from "./JenisDokumenLkRow";

export class JenisDokumenLkGrid<P = {}> extends EntityGrid<JenisDokumenLkRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisDokumenLkGrid");

    protected override getColumnsKey() { return "ENotaris.JenisDokumenLk"; }
    protected override getDialogType() { return JenisDokumenLkDialog; }
    protected override getRowDefinition() { return JenisDokumenLkRow; }
    protected override getService() { return "ENotaris/JenisDokumenLk"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
