import { EntityDialog, RetrieveResponse, Widget, formatDate, parseISODateTime, serviceRequest } from "@serenity-is/corelib";
import "../../Common/CustomDatePickerEditor";
import "../../Common/Enums/AktaEnum";
import { JenisPekerjaanEnum } from "../../Common/Enums/JenisPekerjaanEnum";
import "../../Common/Enums/NonAktaEnum";
import "../../Common/Enums/StatusLKEnum";
import "../../Common/Enums/TypeKlienEnum";
import "../../Common/Enums/yaTidakEnum";
import "../Klien/KlienDialog";
import "../KlienKeuangan/KlienKeuanganDialog";
import "../KlienPerusahaan/KlienPerusahaanDialog";
import "../LembarkerjaProgress/LembarKerjaProgressEditor";
import { LembarkerjaProgressRow } from "../LembarkerjaProgress/LembarkerjaProgressRow";
import "../MenuLegalisasi/MenuLegalisasiEditor";
import "../MenuNotaris/MenuNotarisEditor";
import "../MenuNotarisLain/MenuNotarisLainEditor";
import "../MenuPajak/MenuPajakTitipanEditor";
import "../MenuPpat/MenuPpatEditor";
import "../MenuPpatLuarWilayah/MenuPpatLuarWilayahEditor";
import "../MenuProses/MenuProsesEditor";
import "../MenuSuratKeluar/MenuSuratKeluarEditor";
import "../MenuWaarmerking/MenuWaarmerkingEditor";
import "../Partner/PartnerDialog";
import "../TemplateLembarKerja/TemplateLembarKerjaDialog";
import { LembarKerjaRow } from "./LembarKerjaRow";

/** The fields each yes/no flag of the order shows: its sub-lists (and the other notary of two of them). */
const flagFields: { [flag: string]: string[] } = {
    AktaPpat: ["FormAktaPPAT"],
    AktaPpatWilayah: ["IdNotarisLuar", "FormPpatLuarWilayah"],
    AktaNotaris: ["FormNotaris"],
    AktaNotarisLain: ["IdNotarisLain", "FormNotarisLain"],
    Legalisasi: ["FormLegalisasi"],
    Waarmerking: ["FormWaarmerking"],
    ProsesLainnya: ["FormProses"],
    PajakTitipan: ["FormPajak"]
};

/** A new work order, on the entry form: its number comes from GetNextNumber; the service (Layanan) brings
 * its template and default steps; the template (TemplateFormOrder) sets the yes/no flags, and the flags
 * decide which sub-lists show. */
export class LembarKerjaDialog<P = {}> extends EntityDialog<LembarKerjaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarKerjaDialog");

    protected override getFormKey() { return "ENotaris.LembarKerja"; }
    protected override getRowDefinition() { return LembarKerjaRow; }
    protected override getService() { return "ENotaris/LembarKerja"; }

    protected editor(name: string): Widget<any> & { value?: any } {
        return this.propertyGrid.get_editors()[this.propertyGrid.get_items().findIndex(x => x.name === name)];
    }

    /** Set while a loaded order fills the form, whose editors then fire change: only the user's changes apply. */
    private loading: boolean;

    protected override afterInit() {
        super.afterInit();
        const onChange = (name: string, handler: () => void) => this.editor(name).domNode.addEventListener("change",
            () => this.loading || handler());
        onChange("TemplateFormOrder", () => this.applyTemplate());
        onChange("Layanan", () => this.applyLayanan());
        onChange("TypeKlien", () => this.showLembaga());
        Object.keys(flagFields).forEach(flag => onChange(flag, () => this.showFlagFields()));
    }

    protected override loadEntity(entity: LembarKerjaRow) {
        this.loading = true;
        try {
            super.loadEntity(entity);
        }
        finally {
            this.loading = false;
        }
    }

    protected override afterLoadEntity() {
        super.afterLoadEntity();
        this.showFlagFields();
        this.showLembaga();
        if (this.isNew() && !this.entity.NoOrder)
            serviceRequest<any>("ENotaris/LembarKerja/GetNextNumber", { Prefix: "LK", Length: 8 },
                response => this.editor("NoOrder").value = response.Serial);
    }

    private showFlagFields() {
        for (const flag in flagFields)
            flagFields[flag].forEach(name => this.editor(name).getGridField().toggle(this.editor(flag).value === "1"));
    }

    /** A bank/leasing client takes its bank; a company type (JenisLembaga 0-3) its company, cascading on the type. */
    private showLembaga() {
        const type = String(this.editor("TypeKlien").value ?? "");
        this.editor("IdKeuangan").getGridField().toggle(type === "4");
        this.editor("IdPerusahaan").getGridField().toggle(["0", "1", "2", "3"].includes(type));
    }

    /** Copies the template's flags (the template row spells PajakTitipan "PajakTititpan"). */
    private applyTemplate() {
        const id = this.editor("TemplateFormOrder").value;
        if (!id)
            return;
        serviceRequest<RetrieveResponse<any>>("ENotaris/TemplateLembarKerja/Retrieve", { EntityId: id }, response => {
            for (const flag in flagFields)
                this.editor(flag).value = String(response.Entity[flag === "PajakTitipan" ? "PajakTititpan" : flag] ?? 0);
            this.showFlagFields();
        });
    }

    /** The service's template, its days as the target date, and (while the order has none) its default steps. */
    private applyLayanan() {
        const id = this.editor("Layanan").value;
        if (!id)
            return;
        serviceRequest<RetrieveResponse<any>>("ENotaris/LayananLk/Retrieve", { EntityId: id }, response => {
            const layanan = response.Entity;
            const start = parseISODateTime(this.editor("TglOrder").value) ?? new Date();
            const target = (days: number) => days == null ? null :
                formatDate(new Date(start.getFullYear(), start.getMonth(), start.getDate() + days), "yyyy-MM-dd");
            if (layanan.TemplateForm != null)
                this.editor("TemplateFormOrder").value = String(layanan.TemplateForm); // its change event applies it
            if (layanan.JmlHr != null)
                this.editor("TargetSelesai").value = target(layanan.JmlHr);
            const steps = this.editor("FormProgressLK");
            if (!steps.value?.length)
                steps.value = (layanan.FormProses ?? []).map((x: LembarkerjaProgressRow) => ({
                    Nama: x.Nama, Catatan: x.Catatan, JmlHr: x.JmlHr, Urutan: x.Urutan, TargetSelesai: target(x.JmlHr)
                }));
        });
    }

    /** The job type follows the deed flags; ProgressLk is the share of done steps (percent); the totals
     * come from the finance list (invoices, payments, write-offs), whose rows take the order's client. */
    protected override getSaveEntity(): LembarKerjaRow {
        const entity = super.getSaveEntity();
        const deed = ["AktaPpat", "AktaPpatWilayah", "AktaNotaris", "AktaNotarisLain"].some(x => (entity as any)[x] == 1);
        entity.JenisPekerjaan = deed ? JenisPekerjaanEnum.Akta : JenisPekerjaanEnum.NonAkta;
        const steps = entity.FormProgressLK;
        if (steps)
            entity.ProgressLk = String(steps.length ? Math.round(steps.filter(x => x.Selesai == 1).length * 100 / steps.length) : 0);
        const finance = entity.FormKeuangan;
        if (finance) {
            const sum = (dk: number) => finance.filter(x => x.Dk == dk).reduce((total, x) => total + (Number(x.Jmlh) || 0), 0);
            entity.TotalTagihan = String(sum(1));
            entity.TerimaPembayaran = String(sum(2));
            entity.Piutang = String(sum(1) - sum(2) - sum(3));
            finance.filter(x => !x.KlienId).forEach(x => x.KlienId = entity.Klien);
        }
        entity.TotalTagihan ||= "0";
        entity.TerimaPembayaran ||= "0";
        entity.Piutang ||= "0";
        return entity;
    }
}
