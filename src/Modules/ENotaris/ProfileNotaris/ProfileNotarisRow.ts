import { IRowDefinition } from "@serenity-is/corelib";
import { KertasEnum } from "../../Common/Enums/KertasEnum";
import { ModelKertasEnum } from "../../Common/Enums/ModelKertasEnum";
import { MonitoringEnum } from "../../Common/Enums/MonitoringEnum";
import { TimezoneEnum } from "../../Common/Enums/TimezoneEnum";
import { LayananLkRow } from "../LayananLk/LayananLkRow";

export interface ProfileNotarisRow {
    Id?: number;
    NamaNotaris?: string;
    Pejabat?: string;
    Alamat?: string;
    Provinsi?: number;
    Kota?: number;
    NoTelepon?: string;
    NoFax?: string;
    Email?: string;
    SkNotaris?: string;
    TglSkNotaris?: string;
    AreaKerjaNotaris?: string;
    Skppat?: string;
    TglSkppat?: string;
    AreaKerjaPpat?: string;
    NotarisTersebut?: string;
    TimeZone?: string;
    TimeZoneEnm?: TimezoneEnum;
    TenantId?: number;
    DefaultMonitoringLK?: MonitoringEnum;
    DefaultMonitoringProses?: MonitoringEnum;
    DefaultJatuhTempo?: number;
    FormLayanan?: LayananLkRow[];
    TglBuat?: string;
    TglUpdate?: string;
    BuatOleh?: number;
    UpdateOleh?: number;
    KertasTagihan?: KertasEnum;
    KertasKwitansi?: KertasEnum;
    MKertasTagihan?: ModelKertasEnum;
    MKertasKwitansi?: ModelKertasEnum;
    KlienProvinsi?: number;
    KlienKab?: number;
}

/** As ProfileNotarisRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const ProfileNotarisRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "NamaNotaris",
    localTextPrefix: "ENotaris.ProfileNotaris",
    readPermission: "ProfileNotaris:View",
    insertPermission: "ProfileNotaris:Modify",
    updatePermission: "ProfileNotaris:Modify",
    deletePermission: "ProfileNotaris:Delete"
};
