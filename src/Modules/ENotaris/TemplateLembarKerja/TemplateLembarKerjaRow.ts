import { IRowDefinition } from "@serenity-is/corelib";
import { yaTidakEnum } from "../../Common/Enums/yaTidakEnum";

export interface TemplateLembarKerjaRow {
    Id?: number;
    NamaTemplate?: string;
    AktaPpat?: yaTidakEnum;
    ProsesLainnya?: yaTidakEnum;
    Legalisasi?: yaTidakEnum;
    AktaNotaris?: yaTidakEnum;
    AktaNotarisLain?: yaTidakEnum;
    PajakTititpan?: yaTidakEnum;
    Waarmerking?: yaTidakEnum;
    AktaPpatWilayah?: yaTidakEnum;
    TenantId?: number;
}

/** As TemplateLembarKerjaRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const TemplateLembarKerjaRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NamaTemplate",
    localTextPrefix: "ENotaris.TemplateLembarKerja",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
