import { IRowDefinition } from "@serenity-is/corelib";
import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";

export interface JenisAktaRow {
    Id?: number;
    TenantId?: number;
    TypeAkta?: MenuAktaEnum;
    NmAkta?: string;
    BuatOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    UpdateOleh?: number;
}

/** As JenisAktaRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const JenisAktaRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmAkta",
    localTextPrefix: "ENotaris.JenisAkta",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
