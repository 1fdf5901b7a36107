import { registerEnum } from "@serenity-is/corelib";

/** The deed lists, as MenuDaftarAktaEnum in C# says (texts Enums.eNotaris.MenuDaftarAktaEnum.* come from its Description). */
export enum MenuDaftarAktaEnum {
    AktaPpat = 0,
    PpatLuarWilayah = 1,
    AktaNotaris = 2,
    NotarisLain = 3,
    Legalisasi = 4,
    Waarmerking = 5
}

registerEnum(MenuDaftarAktaEnum, "Serenity.Web.Modules.eNotaris.MenuDaftarAktaEnum.MenuDaftarAktaEnum", "eNotaris.MenuDaftarAktaEnum");
