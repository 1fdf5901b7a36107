import { IRowDefinition } from "@serenity-is/corelib";

export interface JenisDokumenRow {
    Id?: number;
    NmDok?: string;
    BuatOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
}

/** As JenisDokumenRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisDokumenRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmDok",
    localTextPrefix: "ENotaris.JenisDokumen",
    readPermission: "Klien:View",
    insertPermission: "Klien:Modify",
    updatePermission: "Klien:Modify",
    deletePermission: "Klien:Delete"
};
