import { registerEnum } from "@serenity-is/corelib";

/** The deed kind a template is for, as JenisAktaEnum in C# says (texts Enums.eNotaris.JenisAktaEnum.* come from its Description). */
export enum JenisAktaEnum {
    AktaPpat = 0,
    PpatLuarWilayah = 1,
    AktaNotaris = 2,
    NotarisLain = 3,
    Legalisasi = 4,
    Waarmerking = 5
}

registerEnum(JenisAktaEnum, "Serenity.Web.Modules.eNotaris.JenisAktaEnum.JenisAktaEnum", "eNotaris.JenisAktaEnum");
