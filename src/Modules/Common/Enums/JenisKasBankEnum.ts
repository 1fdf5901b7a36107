import { registerEnum } from "@serenity-is/corelib";

/** Cash or bank, as JenisKasBankEnum in C# says (texts Enums.eNotaris.JenisKasBankEnum.* come from its Description). */
export enum JenisKasBankEnum {
    Kas = 0,
    Bank = 1
}

registerEnum(JenisKasBankEnum, "Serenity.Web.Modules.eNotaris.JenisKasBankEnum.JenisKasBankEnum", "eNotaris.JenisKasBankEnum");
