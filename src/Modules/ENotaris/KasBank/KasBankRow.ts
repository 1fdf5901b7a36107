import { IRowDefinition } from "@serenity-is/corelib";
import { JenisKasBankEnum } from "../../Common/Enums/JenisKasBankEnum";

export interface KasBankRow {
    Id?: number;
    DisplayNm?: string;
    JenisBank?: JenisKasBankEnum;
    NmAkun?: string;
    AtasNm?: string;
    NoRek?: string;
    Cabang?: string;
    Pemasukkan?: string;
    Pengeluaran?: string;
    Saldo?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    TglBuat?: string;
    TglUpdate?: string;
    TenantId?: number;
}

/** As KasBankRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const KasBankRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "DisplayNm",
    localTextPrefix: "ENotaris.KasBank",
    readPermission: "Keuangan:View",
    insertPermission: "Keuangan:Modify",
    updatePermission: "Keuangan:Modify",
    deletePermission: "Keuangan:Delete"
};
