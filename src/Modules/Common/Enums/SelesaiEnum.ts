import { registerEnum } from "@serenity-is/corelib";

/** Whether a process step is done, as SelesaiEnum in C# says (texts Enums.eNotaris.SelesaiEnum.* come from its Description). */
export enum SelesaiEnum {
    BelumSelesai = 0,
    Selesai = 1
}

registerEnum(SelesaiEnum, "Serenity.Web.Modules.eNotaris.SelesaiEnum.SelesaiEnum", "eNotaris.SelesaiEnum");
