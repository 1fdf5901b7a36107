import { EntityDialog, ToolButton, Widget, faIcon, getLookup } from "@serenity-is/corelib";
import "../../Common/CustomDatePickerEditor";
import { KeuanganStatusEnum } from "../../Common/Enums/KeuanganStatusEnum";
import { printKwitansi, printRekapTagihan, printTagihan } from "../../Common/KeuanganPrint";
import "../KasBank/KasBankDialog";
import "../LembarKerja/LembarKerjaRowDialog";
import { KeuanganRow } from "./KeuanganRow";

/** An invoice (due date JatuhTempo), a payment (account BayarKe) or a write-off, by its kind Dk. A new entry
 * takes its work order (IdLk), and the order's client (KlienId); a saved one prints its receipt or invoice
 * and its order's recap. */
export class KeuanganDialog<P = {}> extends EntityDialog<KeuanganRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KeuanganDialog");

    protected override getFormKey() { return "ENotaris.Keuangan"; }
    protected override getRowDefinition() { return KeuanganRow; }
    protected override getService() { return "ENotaris/Keuangan"; }

    private editor(name: string): Widget<any> & { value?: any } {
        return this.propertyGrid.get_editors()[this.propertyGrid.get_items().findIndex(x => x.name === name)];
    }

    protected override afterInit() {
        super.afterInit();
        this.editor("Dk").domNode.addEventListener("change", () => this.showDkFields());
        this.editor("IdLk").domNode.addEventListener("change", () => {
            const order = getLookup<{ Klien?: number }>("ENotaris.LembarKerja").itemById[this.editor("IdLk").value];
            this.editor("KlienId").value = order?.Klien;
        });
    }

    protected override afterLoadEntity() {
        super.afterLoadEntity();
        this.editor("IdLk").getGridField().toggle(true);
        this.showDkFields();
        const saved = !this.isNew();
        this.toolbar.findButton("print-kwitansi").toggle(saved && this.entity.Dk === KeuanganStatusEnum.Bayar);
        this.toolbar.findButton("print-tagihan").toggle(saved && this.entity.Dk === KeuanganStatusEnum.Tagihan);
        this.toolbar.findButton("print-rekap").toggle(saved && this.entity.IdLk != null);
    }

    private showDkFields() {
        const dk = Number(this.editor("Dk").value);
        this.editor("JatuhTempo").getGridField().toggle(dk === KeuanganStatusEnum.Tagihan);
        this.editor("BayarKe").getGridField().toggle(dk === KeuanganStatusEnum.Bayar);
    }

    protected override getToolbarButtons(): ToolButton[] {
        return [...super.getToolbarButtons(),
            { title: "Kwitansi", cssClass: "print-kwitansi", icon: faIcon("print"), onClick: () => printKwitansi(this.entity) },
            { title: "Tagihan", cssClass: "print-tagihan", icon: faIcon("print"), onClick: () => printTagihan(this.entity) },
            { title: "Rekap Tagihan", cssClass: "print-rekap", icon: faIcon("print"),
                onClick: () => printRekapTagihan(this.entity.IdLk, this.entity.IdLkNoOrder, this.entity.TenantId) }];
    }
}
