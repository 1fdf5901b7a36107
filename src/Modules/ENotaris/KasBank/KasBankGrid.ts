import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { KasBankDialog } from "./KasBankDialog";
import { KasBankRow } from "./KasBankRow";

export class KasBankGrid<P = {}> extends EntityGrid<KasBankRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KasBankGrid");

    protected override getColumnsKey() { return "ENotaris.KasBank"; }
    protected override getDialogType() { return KasBankDialog; }
    protected override getRowDefinition() { return KasBankRow; }
    protected override getService() { return "ENotaris/KasBank"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
