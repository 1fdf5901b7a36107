import { IRowDefinition } from "@serenity-is/corelib";

/** A tax deposit of a work order (menu_pajak). */
export interface MenuPajakRow {
    Id?: number;
    IdLk?: number;
    JenisPajak?: number;
    MasukTagihan?: number;
    TargetSelesai?: string;
    TglSelesai?: string;
    SetoranMelalui?: number;
    PajakMelalui?: number;
    EstimasiPajak?: string;
    Status?: number;
    Progress?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    LuasTanah?: string;
    NjopTanah?: string;
    JmlTanah?: string;
    LuasBangunan?: string;
    NjopBangunan?: string;
    JmlBangunan?: string;
    Njop20?: string;
    Npoptkp?: string;
    PersenNjop?: string;
    Npop?: string;
    PersenFinal?: string;
    JmlBphtb?: string;
    JmlPph?: string;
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
    IdLkDibuatOleh?: number;
    IdLkTglBuat?: string;
    IdLkTglUpdate?: string;
    IdLkTemplateFormOrder?: number;
    IdLkNoOrder?: string;
    IdLkKlien?: number;
    JenisPajakNmPajak?: string;
    JenisPajakDibuatOleh?: number;
    JenisPajakTglBuat?: string;
    JenisPajakTglUpdate?: string;
    SetoranMelaluiDisplayNm?: string;
    SetoranMelaluiJenisBank?: number;
    SetoranMelaluiNmAkun?: string;
    SetoranMelaluiAtasNm?: string;
    SetoranMelaluiNoRek?: string;
    SetoranMelaluiCabang?: string;
    SetoranMelaluiPemasukkan?: string;
    SetoranMelaluiPengeluaran?: string;
    SetoranMelaluiSaldo?: string;
    SetoranMelaluiDiBuatOleh?: number;
    SetoranMelaluiTglBuat?: string;
    SetoranMelaluiTglUpdate?: string;
    PajakMelaluiDisplayNm?: string;
    PajakMelaluiJenisBank?: number;
    PajakMelaluiNmAkun?: string;
    PajakMelaluiAtasNm?: string;
    PajakMelaluiNoRek?: string;
    PajakMelaluiCabang?: string;
    PajakMelaluiPemasukkan?: string;
    PajakMelaluiPengeluaran?: string;
    PajakMelaluiSaldo?: string;
    PajakMelaluiDiBuatOleh?: number;
    PajakMelaluiTglBuat?: string;
    PajakMelaluiTglUpdate?: string;
    TenantId?: number;
}

/** As MenuPajakRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const MenuPajakRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "Progress",
    localTextPrefix: "MenuPajak.MenuPajak",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
