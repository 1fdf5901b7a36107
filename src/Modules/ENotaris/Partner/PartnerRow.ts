import { IRowDefinition } from "@serenity-is/corelib";

export interface PartnerRow {
    Id?: number;
    NmLengkap?: string;
    DisplayNm?: string;
    Area?: number;
    Provinsi?: string;
    NoPpat?: string;
    NoTelp?: string;
    Alamat?: string;
    NmPic?: string;
    NoPic?: string;
    Ket?: string;
    TglBuat?: string;
    TglUpdate?: string;
    Email?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As PartnerRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const PartnerRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "DisplayNm",
    localTextPrefix: "ENotaris.Partner",
    readPermission: "Partner:View",
    insertPermission: "Partner:Modify",
    updatePermission: "Partner:Modify",
    deletePermission: "Partner:Delete"
};
