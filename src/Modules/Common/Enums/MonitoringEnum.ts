import { registerEnum } from "@serenity-is/corelib";

/** The period the monitoring screens show first, as MonitoringEnum in C# says (texts Enums.eNotaris.MonitoringEnum.* come from its Description). */
export enum MonitoringEnum {
    HariIni = 0,
    MingguIni = 1,
    BulanIni = 2,
    TahunIni = 3
}

registerEnum(MonitoringEnum, "Serenity.Web.Modules.eNotaris.MonitoringEnum.MonitoringEnum", "eNotaris.MonitoringEnum");
