import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisFilesDialog } from "./JenisFilesDialog";
import { JenisFilesRow } from "./JenisFilesRow";

export class JenisFilesGrid<P = {}> extends EntityGrid<JenisFilesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("SerenityInduk.ENotaris.JenisFilesGrid");

    protected override getColumnsKey() { return "ENotaris.JenisFiles"; }
    protected override getDialogType() { return JenisFilesDialog; }
    protected override getRowDefinition() { return JenisFilesRow; }
    protected override getService() { return "ENotaris/JenisFiles"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
