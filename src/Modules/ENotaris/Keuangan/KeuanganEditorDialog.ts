import { Widget } from "@serenity-is/corelib";
import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import { KeuanganStatusEnum } from "../../Common/Enums/KeuanganStatusEnum";
import "../KasBank/KasBankDialog";
import { KeuanganRow } from "./KeuanganRow";

/** One invoice, payment or write-off of a work order, on the finance form: an invoice takes its due date
 * (JatuhTempo), a payment the account it was paid into (BayarKe). */
export class KeuanganEditorDialog<P = {}> extends GridEditorDialog<KeuanganRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KeuanganEditorDialog");

    protected override getFormKey() { return "ENotaris.Keuangan"; }
    protected override getRowDefinition() { return KeuanganRow; }

    private editor(name: string): Widget<any> {
        return this.propertyGrid.get_editors()[this.propertyGrid.get_items().findIndex(x => x.name === name)];
    }

    protected override afterInit() {
        super.afterInit();
        this.editor("Dk").domNode.addEventListener("change", () => this.showDkFields());
    }

    protected override afterLoadEntity() {
        super.afterLoadEntity();
        this.showDkFields();
    }

    private showDkFields() {
        const dk = Number((this.editor("Dk") as any).value);
        this.editor("JatuhTempo").getGridField().toggle(dk === KeuanganStatusEnum.Tagihan);
        this.editor("BayarKe").getGridField().toggle(dk === KeuanganStatusEnum.Bayar);
    }
}
