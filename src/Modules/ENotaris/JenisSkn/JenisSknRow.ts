import { IRowDefinition } from "@serenity-is/corelib";

export interface JenisSknRow {
    Id?: number;
    NmSkn?: string;
    BuatOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As JenisSknRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisSknRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmSkn",
    localTextPrefix: "JenisSkn.JenisSkn",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
