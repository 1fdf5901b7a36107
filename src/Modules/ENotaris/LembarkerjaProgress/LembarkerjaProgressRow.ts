import { IRowDefinition } from "@serenity-is/corelib";

/** A process step (lembarkerja_progress) of a work order (IdLk), or a service's default step (IdLayanan). */
export interface LembarkerjaProgressRow {
    Id?: number;
    Nama?: string;
    Catatan?: string;
    Selesai?: number;
    TargetSelesai?: string;
    IdLk?: number;
    IdLkNmLk?: string;
    IdLkTglOrder?: string;
    IdLkNoOrder?: string;
    IdLayanan?: number;
    JmlHr?: number;
    TenantId?: number;
    Urutan?: number;
}

/** As LembarkerjaProgressRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const LembarkerjaProgressRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "Nama",
    localTextPrefix: "ENotaris.LembarkerjaProgress",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
