import { registerEnum } from "@serenity-is/corelib";

/** The non-deed work of a work order, as NonAktaEnum in C# says (texts Enums.eNotaris.NonAktaEnum.* come from its Description). */
export enum NonAktaEnum {
    Legalisasi = 4,
    Waarmerking = 5,
    ProsesLainnya = 6
}

registerEnum(NonAktaEnum, "Serenity.Web.Modules.eNotaris.NonAktaEnum.NonAktaEnum", "eNotaris.NonAktaEnum");
