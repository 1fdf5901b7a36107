import { IRowDefinition } from "@serenity-is/corelib";

export interface KlienPerusahaanRow {
    Id?: number;
    JenisLembaga?: number;
    NmLembaga?: string;
    Email?: string;
    NoTelp?: string;
    PersonInChange?: string;
    MobilePhone?: string;
    TglBuat?: string;
    TglUpdate?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As KlienPerusahaanRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KlienPerusahaanRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmLembaga",
    localTextPrefix: "ENotaris.KlienPerusahaan",
    readPermission: "Klien:View",
    insertPermission: "Klien:Modify",
    updatePermission: "Klien:Modify",
    deletePermission: "Klien:Delete"
};
