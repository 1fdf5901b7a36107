import { registerEnum } from "@serenity-is/corelib";

/** Deed or non-deed work, as JenisPekerjaanEnum in C# says (texts Enums.eNotaris.JenisPekerjaanEnum.* come from its Description). */
export enum JenisPekerjaanEnum {
    Akta = 0,
    NonAkta = 1
}

registerEnum(JenisPekerjaanEnum, "Serenity.Web.Modules.eNotaris.JenisPekerjaanEnum.JenisPekerjaanEnum", "eNotaris.JenisPekerjaanEnum");
