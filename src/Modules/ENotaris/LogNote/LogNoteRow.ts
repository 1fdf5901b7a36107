import { IRowDefinition } from "@serenity-is/corelib";

export interface LogNoteRow {
    Id?: number;
    IdModul?: number;
    NmMenu?: string;
    Comment?: string;
    Aktivitas?: string;
    Alasan?: string;
    Tgl?: string;
    UserId?: number;
    Type?: string;
    TenantId?: number;
}

/** As LogNoteRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const LogNoteRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmMenu",
    localTextPrefix: "LogNote.LogNote",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
