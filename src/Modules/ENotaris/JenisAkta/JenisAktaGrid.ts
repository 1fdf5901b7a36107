import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisAktaDialog } from "./JenisAktaDialog";
import { JenisAktaRow } from "./JenisAktaRow";

export class JenisAktaGrid<P = {}> extends EntityGrid<JenisAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisAktaGrid");

    protected override getColumnsKey() { return "ENotaris.JenisAkta"; }
    protected override getDialogType() { return JenisAktaDialog; }
    protected override getRowDefinition() { return JenisAktaRow; }
    protected override getService() { return "ENotaris/JenisAkta"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
