import { registerEnum } from "@serenity-is/corelib";

/** Paper size of the printed invoice and receipt, as KertasEnum in C# says (texts Enums.eNotaris.KertasEnum.* come from its Description). */
export enum KertasEnum {
    Portrait = 0,
    Landscape = 1
}

registerEnum(KertasEnum, "Serenity.Web.Modules.eNotaris.KertasEnum.KertasEnum", "eNotaris.KertasEnum");
