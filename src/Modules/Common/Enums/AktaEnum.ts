import { registerEnum } from "@serenity-is/corelib";

/** The deed a work order needs, as AktaEnum in C# says (texts Enums.eNotaris.AktaEnum.* come from its Description). */
export enum AktaEnum {
    AktaPpat = 0,
    PpatLuarWilayah = 1,
    AktaNotaris = 2,
    NotarisLain = 3
}

registerEnum(AktaEnum, "Serenity.Web.Modules.eNotaris.AktaEnum.AktaEnum", "eNotaris.AktaEnum");
