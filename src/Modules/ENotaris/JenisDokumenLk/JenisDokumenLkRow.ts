import { IRowDefinition } from "@serenity-is/corelib";

export interface JenisDokumenLkRow {
    Id?: number;
    NmDok?: string;
    BuatOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
}

/** As JenisDokumenLkRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisDokumenLkRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmDok",
    localTextPrefix: "ENotaris.JenisDokumenLk",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
