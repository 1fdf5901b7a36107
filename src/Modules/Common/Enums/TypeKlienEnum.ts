import { registerEnum } from "@serenity-is/corelib";

/** The client type of a work order, as TypeKlienEnum in C# says (texts Enums.eNotaris.TypeKlienEnum.* come from its Description). */
export enum TypeKlienEnum {
    Umum = 5,
    AgentProperty = 0,
    BankLeasing = 4,
    Developer = 1,
    PerusahaanSwasta = 2,
    Pemerintah = 3
}

registerEnum(TypeKlienEnum, "Serenity.Web.Modules.eNotaris.TypeKlienEnum.TypeKlienEnum", "eNotaris.TypeKlienEnum");
