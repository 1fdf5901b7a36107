import { IRowDefinition } from "@serenity-is/corelib";

export interface JenisProsesRow {
    Id?: number;
    NmProses?: string;
    BuatOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As JenisProsesRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisProsesRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmProses",
    localTextPrefix: "JenisProses.JenisProses",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
