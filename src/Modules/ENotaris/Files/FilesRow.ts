import { IRowDefinition } from "@serenity-is/corelib";

export interface FilesRow {
    Id?: number;
    TenantId?: number;
    NmFile?: string;
    IdModul?: number;
    NmMenu?: string;
    Size?: string;
    TypeData?: string;
    Path?: string;
    IdJenisFile?: number;
    Catatan?: string;
    TglBuat?: string;
    TglUpdate?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
}

/** As FilesRow in C# says: key, name, text prefix (Module.Name) and permissions ("*"; delete falls back to modify). */
export const FilesRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmFile",
    localTextPrefix: "ENotaris.Files",
    readPermission: "*",
    insertPermission: "*",
    updatePermission: "*",
    deletePermission: "*"
};
