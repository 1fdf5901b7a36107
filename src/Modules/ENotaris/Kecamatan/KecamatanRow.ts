import { IRowDefinition } from "@serenity-is/corelib";

export interface KecamatanRow {
    Id?: number;
    NamaKecamatan?: string;
    NamaAlt?: string;
    IdKabKota?: number;
    NamaKabKota?: string;
    IdProvinsi?: number;
    NamaProvinsi?: string;
}

/** As KecamatanRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KecamatanRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NamaKecamatan",
    localTextPrefix: "ENotaris.Kecamatan",
    readPermission: "Klien:View",
    insertPermission: "Klien:Modify",
    updatePermission: "Klien:Modify",
    deletePermission: "Klien:Delete"
};
