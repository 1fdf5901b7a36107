import { registerEnum } from "@serenity-is/corelib";

/** Marital status, as StatusPerkawinanEnum in C# says (texts Enums.eNotaris.StatusPerkawinanEnum.* come from its Description). */
export enum StatusPerkawinanEnum {
    BelumMenikah = 0,
    Menikah = 1,
    CeraiHidup = 2,
    CeraiMati = 3
}

registerEnum(StatusPerkawinanEnum, "Serenity.Web.Modules.eNotaris.StatusPerkawinanEnum.StatusPerkawinanEnum", "eNotaris.StatusPerkawinanEnum");
