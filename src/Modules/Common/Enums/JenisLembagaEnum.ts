import { registerEnum } from "@serenity-is/corelib";

/** The kind of company, as JenisLembagaEnum in C# says (texts Enums.eNotaris.JenisLembagaEnum.* come from its Description). */
export enum JenisLembagaEnum {
    AgentProperty = 0,
    Developer = 1,
    PerusahaanSwasta = 2,
    Pemerintah = 3
}

registerEnum(JenisLembagaEnum, "Serenity.Web.Modules.eNotaris.JenisLembagaEnum.JenisLembagaEnum", "eNotaris.JenisLembagaEnum");
