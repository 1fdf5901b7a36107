import { IRowDefinition } from "@serenity-is/corelib";

export interface JenisPajakRow {
    Id?: number;
    NmPajak?: string;
    BuatOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As JenisPajakRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisPajakRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmPajak",
    localTextPrefix: "JenisPajak.JenisPajak",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
