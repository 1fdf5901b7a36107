import { IRowDefinition } from "@serenity-is/corelib";

export interface JenisFilesRow {
    IdJenisFile?: number;
    NmJenis?: string;
    TenantId?: number;
}

/** As JenisFilesRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisFilesRow: IRowDefinition = {
    idProperty: "IdJenisFile",
    nameProperty: "NmJenis",
    localTextPrefix: "ENotaris.JenisFiles",
    readPermission: "*",
    insertPermission: "*",
    updatePermission: "*",
    deletePermission: "*"
};
