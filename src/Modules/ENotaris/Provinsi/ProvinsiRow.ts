import { IRowDefinition } from "@serenity-is/corelib";

export interface ProvinsiRow {
    Kode?: number;
    Provinsi?: string;
}

/** As ProvinsiRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const ProvinsiRow: IRowDefinition = {
    idProperty: "Kode",
    nameProperty: "Provinsi",
    localTextPrefix: "ENotaris.Provinsi",
    readPermission: "Administration:General",
    insertPermission: "Administration:General",
    updatePermission: "Administration:General",
    deletePermission: "Administration:General"
};
