import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { KecamatanDialog } from "./KecamatanDialog";
import { KecamatanRow } from "./KecamatanRow";

export class KecamatanGrid<P = {}> extends EntityGrid<KecamatanRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KecamatanGrid");

    protected override getColumnsKey() { return "ENotaris.Kecamatan"; }
    protected override getDialogType() { return KecamatanDialog; }
    protected override getRowDefinition() { return KecamatanRow; }
    protected override getService() { return "ENotaris/Kecamatan"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
