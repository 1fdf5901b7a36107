import { registerEnum } from "@serenity-is/corelib";

/** Page layout within the paper size, as ModelKertasEnum in C# says (texts Enums.eNotaris.ModelKertasEnum.* come from its Description). */
export enum ModelKertasEnum {
    ModelPortrait = 0,
    ModelLandscape = 1
}

registerEnum(ModelKertasEnum, "Serenity.Web.Modules.eNotaris.KertasEnum.ModelKertasEnum", "eNotaris.ModelKertasEnum");
