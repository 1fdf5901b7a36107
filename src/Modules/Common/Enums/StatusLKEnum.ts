import { registerEnum } from "@serenity-is/corelib";

/** The work-order status, as StatusLKEnum in C# says (texts Enums.eNotaris.StatusLKEnum.* come from its Description). */
export enum StatusLKEnum {
    Draft = 0,
    Menunggu = 1,
    Aktif = 2,
    Selesai = 3,
    Batal = 4
}

registerEnum(StatusLKEnum, "Serenity.Web.Modules.eNotaris.StatusLKEnum.StatusLKEnum", "eNotaris.StatusLKEnum");
