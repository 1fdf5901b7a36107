import { IRowDefinition } from "@serenity-is/corelib";
import { FilesRow } from "../Files/FilesRow";

/** An other process of a work order (menu_proses). */
export interface MenuProsesRow {
    Id?: number;
    IdLk?: number;
    JenisProses?: number;
    AktaPpat?: number;
    AktaNotaris?: number;
    HargaProses?: string;
    GrossFrofitProses?: string;
    PengajuanBiaya?: string;
    BiayaDibayarkan?: string;
    IdBank?: number;
    FormUpload?: FilesRow[];
    BuatOleh?: number;
    UpdateOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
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
    JenisProsesNmProses?: string;
    JenisProsesDibuatOleh?: number;
    JenisProsesAktaPpat?: number;
    JenisProsesAktaNotaris?: number;
    JenisProsesTglBuat?: string;
    JenisProsesTglUpdate?: string;
    IdBankDisplayNm?: string;
    IdBankJenisBank?: number;
    IdBankNmAkun?: string;
    IdBankAtasNm?: string;
    IdBankNoRek?: string;
    IdBankCabang?: string;
    IdBankPemasukkan?: string;
    IdBankPengeluaran?: string;
    IdBankSaldo?: string;
    IdBankDiBuatOleh?: number;
    IdBankTglBuat?: string;
    IdBankTglUpdate?: string;
    TenantId?: number;
}

/** As MenuProsesRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const MenuProsesRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "HargaProses",
    localTextPrefix: "MenuProses.MenuProses",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
