import { registerEnum } from "@serenity-is/corelib";

/** The deed menus, as MenuAktaEnum in C# says (texts Enums.eNotaris.MenuAktaEnum.* come from its Description). */
export enum MenuAktaEnum {
    AktaPpat = 0,
    PpatLuarWilayah = 1,
    AktaNotaris = 2,
    NotarisLain = 3,
    Legalisasi = 4,
    Waarmerking = 5
}

registerEnum(MenuAktaEnum, "Serenity.Web.Modules.eNotaris.MenuAktaEnum.MenuAktaEnum", "eNotaris.MenuAktaEnum");
