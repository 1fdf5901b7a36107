import { IRowDefinition } from "@serenity-is/corelib";
import { LembarkerjaProgressRow } from "./LembarkerjaProgressRow";

export interface LayananLkRow {
    Id?: number;
    Layanan?: string;
    ListProses?: string;
    TemplateForm?: number;
    NmTemplateForm?: string;
    JmlHr?: number;
    NoLayanan?: number;
    TenantId?: number;
    FormProses?: LembarkerjaProgressRow[];
}

/** As LayananLkRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const LayananLkRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "Layanan",
    localTextPrefix: "ENotaris.LayananLk",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
