import { IRowDefinition } from "@serenity-is/corelib";
import { FilesRow } from "../Files/FilesRow";

/** A deed of a work order (menu_akta); TypeAkta 0-5 tells the six deed lists apart. */
export interface MenuAktaRow {
    Id?: number;
    TenantId?: number;
    TypeAkta?: number;
    IdLk?: number;
    IdLkNmLk?: string;
    IdLkNoOrder?: string;
    JenisAkta?: number;
    HrgAkta?: string;
    NoAkta?: string;
    TglAkta?: string;
    TglAkad?: string;
    TglTransaksi?: string;
    FormUpload?: FilesRow[];
    Plafond?: string;
    NoSuratRoya?: string;
    NoKetLunas?: string;
    JenisSertif?: number;
    NoHak?: string;
    LuasTanah?: string;
    NomorSu?: string;
    Nib?: string;
    HrgPengalihan?: string;
    Spptpbb?: string;
    TglSpp?: string;
    TglSsb?: string;
    NoPk?: string;
    TglPk?: string;
    NoSkmht?: string;
    TglSkmht?: string;
    NilaiHt?: string;
    TglSuratRoya?: string;
    TglKetLunas?: string;
    LetakTanah?: string;
    LuasBangunan?: string;
    TglSu?: string;
    Njop?: string;
    NominalSpp?: string;
    NominalSsb?: string;
    NoApht?: string;
    TglApht?: string;
    Catatan?: string;
    PihakPertama?: number;
    PihakKedua?: number;
    PihakMengalihkan?: string;
    PihakMenerima?: string;
    PihakMenandatangani?: number;
    TglBuat?: string;
    TglUpdate?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
}

/** As MenuAktaRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const MenuAktaRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "HrgAkta",
    localTextPrefix: "ENotaris.MenuAkta",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
