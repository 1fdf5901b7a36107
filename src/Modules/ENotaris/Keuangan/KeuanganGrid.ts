import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/KeuanganStatusEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/KeuanganLKFormatter";
import "../../Common/KlienFormatter";
import "../../Common/PembayaranFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { KeuanganDialog } from "./KeuanganDialog";
import { KeuanganRow } from "./KeuanganRow";

/** The office's invoices, payments and write-offs (columns ENotaris.Keuangan1). */
export class KeuanganGrid<P = {}> extends EntityGrid<KeuanganRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KeuanganGrid");

    protected override getColumnsKey() { return "ENotaris.Keuangan1"; }
    protected override getDialogType() { return KeuanganDialog; }
    protected override getRowDefinition() { return KeuanganRow; }
    protected override getService() { return "ENotaris/Keuangan"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
