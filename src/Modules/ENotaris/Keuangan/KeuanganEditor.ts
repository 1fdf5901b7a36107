import { QuickFilter } from "@serenity-is/corelib";
import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/KeuanganStatusEnum";
import "../../Common/PembayaranFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { KeuanganEditorDialog } from "./KeuanganEditorDialog";
import { KeuanganRow } from "./KeuanganRow";

/** The work order's invoices and payments (FormKeuangan: keuangan rows), edited in memory and saved with the order. */
export class KeuanganEditor<P = {}> extends GridEditorBase<KeuanganRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.KeuanganEditor");

    protected override getColumnsKey() { return "ENotaris.KeuanganEditor"; }
    protected override getDialogType() { return KeuanganEditorDialog; }
    protected override getRowDefinition() { return KeuanganRow; }

    /** The kind as a number, as the server sends it, so the column shows its name. */
    protected override validateEntity(row: KeuanganRow, id: number): boolean {
        row.Dk = row.Dk == null || (row.Dk as any) === "" ? null : Number(row.Dk);
        return true;
    }

    /** The columns' IdLk filter is for the finance page; every row here belongs to the open order. */
    protected override getQuickFilters(): QuickFilter<any, any>[] {
        return [];
    }
}
