import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { TemplateLembarKerjaDialog } from "./TemplateLembarKerjaDialog";
import { TemplateLembarKerjaRow } from "./TemplateLembarKerjaRow";

export class TemplateLembarKerjaGrid<P = {}> extends EntityGrid<TemplateLembarKerjaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaGrid");

    protected override getColumnsKey() { return "ENotaris.TemplateLembarKerja"; }
    protected override getDialogType() { return TemplateLembarKerjaDialog; }
    protected override getRowDefinition() { return TemplateLembarKerjaRow; }
    protected override getService() { return "ENotaris/TemplateLembarKerja"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
