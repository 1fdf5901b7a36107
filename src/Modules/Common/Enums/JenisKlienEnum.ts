import { registerEnum } from "@serenity-is/corelib";

/** The kind of client, as JenisKlienEnum in C# says (texts Enums.eNotaris.JenisKlienEnum.* come from its Description). */
export enum JenisKlienEnum {
    Pribadi = 0,
    BankLeasing = 1,
    Perusahaan = 2
}

registerEnum(JenisKlienEnum, "Serenity.Web.Modules.eNotaris.JenisKlienEnum.JenisKlienEnum", "eNotaris.JenisKlienEnum");
