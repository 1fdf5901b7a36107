import { IRowDefinition } from "@serenity-is/corelib";

export interface JenisSertifTanahRow {
    Id?: number;
    NmSertif?: string;
    BuatOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As JenisSertifTanahRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisSertifTanahRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmSertif",
    localTextPrefix: "JenisSertifTanah.JenisSertifTanah",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
