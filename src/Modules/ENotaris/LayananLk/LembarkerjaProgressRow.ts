import { IRowDefinition } from "@serenity-is/corelib";

/** A process step (lembarkerja_progress): a service's default step, or a step of a work order. */
export interface LembarkerjaProgressRow {
    Id?: number;
    Nama?: string;
    Catatan?: string;
    Selesai?: number;
    TargetSelesai?: string;
    IdLk?: number;
    IdLayanan?: number;
    JmlHr?: number;
    TenantId?: number;
    Urutan?: number;
}

/** As LembarkerjaProgressRow in C# says: name and text prefix (the grid editors keep their own ids). */
export const LembarkerjaProgressRow: IRowDefinition = {
    nameProperty: "Nama",
    localTextPrefix: "ENotaris.LembarkerjaProgress"
};
