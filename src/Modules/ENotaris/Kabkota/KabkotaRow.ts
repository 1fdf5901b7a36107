import { IRowDefinition } from "@serenity-is/corelib";

export interface KabkotaRow {
    Kode?: number;
    KabKota?: string;
    KodeProvinsi?: number;
}

/** As KabkotaRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KabkotaRow: IRowDefinition = {
    idProperty: "Kode",
    nameProperty: "KabKota",
    localTextPrefix: "ENotaris.Kabkota",
    readPermission: "Administration:General",
    insertPermission: "Administration:General",
    updatePermission: "Administration:General",
    deletePermission: "Administration:General"
};
