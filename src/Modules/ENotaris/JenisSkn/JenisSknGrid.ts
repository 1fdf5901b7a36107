import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisSknDialog } from "./JenisSknDialog";
import { JenisSknRow } from "./JenisSknRow";

export class JenisSknGrid<P = {}> extends EntityGrid<JenisSknRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisSkn.JenisSknGrid");

    protected override getColumnsKey() { return "JenisSkn.JenisSkn"; }
    protected override getDialogType() { return JenisSknDialog; }
    protected override getRowDefinition() { return JenisSknRow; }
    protected override getService() { return "JenisSkn/JenisSkn"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
