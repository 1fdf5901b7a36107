import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisPajakDialog } from "./JenisPajakDialog";
import { JenisPajakRow } from "./JenisPajakRow";

export class JenisPajakGrid<P = {}> extends EntityGrid<JenisPajakRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisPajak.JenisPajakGrid");

    protected override getColumnsKey() { return "JenisPajak.JenisPajak"; }
    protected override getDialogType() { return JenisPajakDialog; }
    protected override getRowDefinition() { return JenisPajakRow; }
    protected override getService() { return "JenisPajak/JenisPajak"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
