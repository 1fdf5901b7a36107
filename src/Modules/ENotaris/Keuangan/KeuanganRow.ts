import { IRowDefinition } from "@serenity-is/corelib";

/** A finance entry (keuangan): an invoice, a payment or a write-off, of a work order (IdLk) or alone. */
export interface KeuanganRow {
    Id?: number;
    IdLk?: number;
    Tgl?: string;
    Uraian?: string;
    Jmlh?: string;
    Dk?: number;
    TglBuat?: string;
    BuatOleh?: number;
    KlienId?: number;
    BayarKe?: number;
    Utama?: number;
    JatuhTempo?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
    TenantId?: number;
    IdLkTypeKlien?: number;
    IdLkNmLk?: string;
    IdLkJenisPekerjaan?: number;
    IdLkAktaDibutuhkan?: number;
    IdLkJenisNonAkta?: number;
    IdLkIdKeuangan?: number;
    IdLkIdPerusahaan?: number;
    IdLkAkses?: string;
    IdLkKet?: string;
    IdLkPenghadap?: string;
    IdLkAktaPpat?: number;
    IdLkProsesLainnya?: number;
    IdLkLegalisasi?: number;
    IdLkAktaNotarisLain?: number;
    IdLkAktaNotaris?: number;
    IdLkPajakTitipan?: number;
    IdLkWaarmerking?: number;
    IdLkAktaPpatWilayah?: number;
    IdLkStatus?: number;
    IdLkProgressLk?: string;
    IdLkTotalTagihan?: string;
    IdLkTerimaPembayaran?: string;
    IdLkPiutang?: string;
    IdLkBuatOleh?: number;
    IdLkTglBuat?: string;
    IdLkTglUpdate?: string;
    IdLkTemplateFormOrder?: number;
    IdLkNoOrder?: string;
    IdLkKlien?: number;
    IdLkIdNotarisLain?: number;
    IdLkIdNotarisLuar?: number;
    IdLkLayanan?: number;
    IdLkUpdateOleh?: number;
    IdLkTglOrder?: string;
    IdLkTenantId?: number;
}

/** As KeuanganRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KeuanganRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "Uraian",
    localTextPrefix: "ENotaris.Keuangan",
    readPermission: "Keuangan:View",
    insertPermission: "Keuangan:Modify",
    updatePermission: "Keuangan:Modify",
    deletePermission: "Keuangan:Delete"
};
