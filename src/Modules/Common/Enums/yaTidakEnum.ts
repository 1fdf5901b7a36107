import { registerEnum } from "@serenity-is/corelib";

/** No/yes, as yaTidakEnum in C# says (texts Enums.eNotaris.yaTidakEnum.* come from its Description). */
export enum yaTidakEnum {
    Tidak = 0,
    Iya = 1
}

registerEnum(yaTidakEnum, "Serenity.Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum", "eNotaris.yaTidakEnum");
