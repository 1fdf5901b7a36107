import { EntityDialog, LookupEditor, RadioButtonEditor, Widget } from "@serenity-is/corelib";
import { showAuditFields } from "../../Common/AuditFields";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/JenisKlienEnum";
import "../../Common/Enums/StatusPerkawinanEnum";
import "../KlienKeuangan/KlienKeuanganDialog";
import "../KlienPerusahaan/KlienPerusahaanDialog";
import "./KlienDokumenEditor";
import { KlienRow } from "./KlienRow";

/** Also the in-place-add dialog "Serenity.Klien.Klien" of the work-order, deed and finance forms. */
export class KlienDialog<P = {}> extends EntityDialog<KlienRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KlienDialog");

    protected override getFormKey() { return "ENotaris.Klien"; }
    protected override getRowDefinition() { return KlienRow; }
    protected override getService() { return "ENotaris/Klien"; }

    private editor<TWidget extends Widget<any>>(name: string): TWidget {
        return this.propertyGrid.get_editors()[this.propertyGrid.get_items().findIndex(x => x.name === name)] as TWidget;
    }

    protected override afterInit() {
        super.afterInit();
        this.editor<RadioButtonEditor>("JenisKlien").domNode.addEventListener("change", () => this.showKlienLembaga());
    }

    /** A new client is a person unless another kind is chosen; the audit fields show when editing. */
    protected override afterLoadEntity() {
        super.afterLoadEntity();
        if (this.isNew() && this.entity.JenisKlien == null)
            this.editor<RadioButtonEditor>("JenisKlien").value = "0";
        this.showKlienLembaga();
        showAuditFields(this.propertyGrid, !this.isNew());
    }

    /** The bank/leasing lookup for a bank client, the company lookup for a company client. */
    private showKlienLembaga() {
        const jenis = this.editor<RadioButtonEditor>("JenisKlien").value;
        this.editor("IdKeuangan").getGridField().toggle(jenis === "1");
        this.editor("IdPerusahaan").getGridField().toggle(jenis === "2");
    }

    /** DisplayName (the list's name and the client lookup's text) is the name, with the bank/leasing or
     * company of such a client after it; a lookup that doesn't fit the kind is cleared. */
    protected override getSaveEntity(): KlienRow {
        const entity = super.getSaveEntity();
        const jenis = String(entity.JenisKlien ?? "");
        const lembaga = jenis === "1" ? this.editor<LookupEditor>("IdKeuangan") :
            jenis === "2" ? this.editor<LookupEditor>("IdPerusahaan") : null;
        if (jenis !== "1")
            entity.IdKeuangan = null;
        if (jenis !== "2")
            entity.IdPerusahaan = null;
        entity.DisplayName = (entity.NmLengkap ?? "") + (lembaga?.value ? " (" + lembaga.text + ")" : "");
        return entity;
    }
}
