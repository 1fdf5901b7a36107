import { IRowDefinition } from "@serenity-is/corelib";
import { JenisAktaEnum } from "../../Common/Enums/JenisAktaEnum";

export interface TemplateRow {
    Id?: number;
    JenisAkta?: JenisAktaEnum;
    NmDokumen?: string;
    File?: string;
    UserAkses?: string;
    TglBuat?: string;
    TglUpdate?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    TenantId?: number;
}

/** As TemplateRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const TemplateRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NmDokumen",
    localTextPrefix: "ENotaris.Template",
    readPermission: "Template:View",
    insertPermission: "Template:Modify",
    updatePermission: "Template:Modify",
    deletePermission: "Template:Delete"
};
