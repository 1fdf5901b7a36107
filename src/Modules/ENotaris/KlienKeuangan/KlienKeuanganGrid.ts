import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/NoHpFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { KlienKeuanganDialog } from "./KlienKeuanganDialog";
import { KlienKeuanganRow } from "./KlienKeuanganRow";

export class KlienKeuanganGrid<P = {}> extends EntityGrid<KlienKeuanganRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KlienKeuangan.KlienKeuanganGrid");

    protected override getColumnsKey() { return "ENotaris.KlienKeuangan"; }
    protected override getDialogType() { return KlienKeuanganDialog; }
    protected override getRowDefinition() { return KlienKeuanganRow; }
    protected override getService() { return "ENotaris/KlienKeuangan"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
