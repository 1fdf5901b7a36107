import { IRowDefinition } from "@serenity-is/corelib";
import { FilesRow } from "../Files/FilesRow";

/** An outgoing letter of a work order (menu_surat_keluar). */
export interface MenuSuratKeluarRow {
    Id?: number;
    KatSurat?: number;
    JenisSurat?: number;
    TglSurat?: string;
    NmSurat?: string;
    DenganLk?: number;
    IdLk?: number;
    Ket?: string;
    Barcode?: string;
    Status?: number;
    BuatOleh?: number;
    UpdateOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    FormUpload?: FilesRow[];
    KadaluarsaCn?: string;
    JenisSuratNmSkn?: string;
    JenisSuratDibuatOleh?: number;
    JenisSuratTglBuat?: string;
    JenisSuratTglUpdate?: string;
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
    TenantId?: number;
}

/** As MenuSuratKeluarRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const MenuSuratKeluarRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmSurat",
    localTextPrefix: "MenuSuratKeluar.MenuSuratKeluar",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
