import { IRowDefinition } from "@serenity-is/corelib";
import { FilesRow } from "../Files/FilesRow";

export interface KlienRow {
    Id?: number;
    JenisKlien?: number;
    IdKeuangan?: number;
    IdPerusahaan?: number;
    NmLengkap?: string;
    DisplayName?: string;
    TglLahir?: string;
    NoNpwp?: string;
    NoKtp?: string;
    AlamatKtp?: string;
    Status?: number;
    Email?: string;
    AlamatTinggal?: string;
    NoWa?: string;
    Catatan?: string;
    TglUpdate?: string;
    TglBuat?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    KodeProvinsi?: number;
    Provinsi?: string;
    KodeProvinsiKtp?: number;
    KodeKota?: number;
    KabKota?: string;
    KodeKotaKtp?: number;
    FormDokumen?: FilesRow[];
    TenantId?: number;
}

/** As KlienRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KlienRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "DisplayName",
    localTextPrefix: "ENotaris.Klien",
    readPermission: "Klien:View",
    insertPermission: "Klien:Modify",
    updatePermission: "Klien:Modify",
    deletePermission: "Klien:Delete"
};
