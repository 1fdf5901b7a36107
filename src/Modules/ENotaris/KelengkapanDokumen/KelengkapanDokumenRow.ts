import { IRowDefinition } from "@serenity-is/corelib";

/** A checklist line of a work order's documents (kelengkapan_dokumen). */
export interface KelengkapanDokumenRow {
    Id?: number;
    Dokumen?: string;
    Diserahkan?: string;
    Penerima?: string;
    Diambil?: string;
    Pengambil?: string;
    Catatan?: string;
    Status?: number;
    IdLk?: number;
    TglBuat?: string;
    TglUpdate?: string;
    DiBuat?: number;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As KelengkapanDokumenRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KelengkapanDokumenRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "Dokumen",
    localTextPrefix: "ENotaris.KelengkapanDokumen",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
