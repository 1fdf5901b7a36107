import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { LayananLkDialog } from "./LayananLkDialog";
import "./LayananLKformatter";
import { LayananLkRow } from "./LayananLkRow";

export class LayananLkGrid<P = {}> extends EntityGrid<LayananLkRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LayananLkGrid");

    protected override getColumnsKey() { return "ENotaris.LayananLk"; }
    protected override getDialogType() { return LayananLkDialog; }
    protected override getRowDefinition() { return LayananLkRow; }
    protected override getService() { return "ENotaris/LayananLk"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
