import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisProsesDialog } from "./JenisProsesDialog";
import { JenisProsesRow } from "./JenisProsesRow";

export class JenisProsesGrid<P = {}> extends EntityGrid<JenisProsesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisProses.JenisProsesGrid");

    protected override getColumnsKey() { return "JenisProses.JenisProses"; }
    protected override getDialogType() { return JenisProsesDialog; }
    protected override getRowDefinition() { return JenisProsesRow; }
    protected override getService() { return "JenisProses/JenisProses"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
