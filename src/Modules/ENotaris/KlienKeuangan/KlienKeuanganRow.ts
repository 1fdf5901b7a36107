import { IRowDefinition } from "@serenity-is/corelib";

export interface KlienKeuanganRow {
    Id?: number;
    TglBuat?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    NamaLk?: string;
    DisplayLk?: string;
    Cabang?: string;
    NomorPks?: string;
    TglBerakhir?: string;
    NmMarkerting?: string;
    PhoneMarketing?: string;
    NmAdk?: string;
    PhoneAdk?: string;
    TglUpdate?: string;
    NmLegal?: string;
    PhoneLegal?: string;
    TenantId?: number;
}

/** As KlienKeuanganRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KlienKeuanganRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "DisplayLk",
    localTextPrefix: "ENotaris.KlienKeuangan",
    readPermission: "Klien:View",
    insertPermission: "Klien:Modify",
    updatePermission: "Klien:Modify",
    deletePermission: "Klien:Delete"
};
