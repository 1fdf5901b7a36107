import { registerEnum } from "@serenity-is/corelib";

/** The report lists, as MenuLaporanEnum in C# says (texts Enums.eNotaris.MenuLaporanEnum.* come from its Description). */
export enum MenuLaporanEnum {
    AktaPpat = 0,
    PpatLuarWilayah = 1,
    AktaNotaris = 2,
    NotarisLain = 3,
    Legalisasi = 4,
    Waarmerking = 5,
    ProsesLainnya = 6,
    PajakTitipan = 7,
    SuratKeluar = 8
}

registerEnum(MenuLaporanEnum, "Serenity.Web.Modules.eNotaris.MenuLaporanEnum.MenuLaporanEnum", "eNotaris.MenuLaporanEnum");
