import { registerEnum } from "@serenity-is/corelib";

/** The kind of a finance entry (keuangan.DK), as KeuanganStatusEnum in C# says (texts Enums.eNotaris.KeuanganStatusEnum.* come from its Description). */
export enum KeuanganStatusEnum {
    Tagihan = 1,
    Bayar = 2,
    HapusPiutang = 3
}

registerEnum(KeuanganStatusEnum, "Serenity.Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum", "eNotaris.KeuanganStatusEnum");
