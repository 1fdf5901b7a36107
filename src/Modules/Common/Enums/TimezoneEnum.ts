import { registerEnum } from "@serenity-is/corelib";

/** The office's time zone, as TimezoneEnum in C# says (texts Enums.eNotaris.TimezoneEnum.* come from its Description). */
export enum TimezoneEnum {
    WIB = 1,
    WITA = 2,
    WIT = 3
}

registerEnum(TimezoneEnum, "Serenity.Web.Modules.eNotaris.TimezoneEnum.TimezoneEnum", "eNotaris.TimezoneEnum");
