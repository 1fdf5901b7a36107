import { IRowDefinition } from "@serenity-is/corelib";
import { FilesRow } from "../Files/FilesRow";
import { KelengkapanDokumenRow } from "../KelengkapanDokumen/KelengkapanDokumenRow";
import { KeuanganRow } from "../Keuangan/KeuanganRow";
import { LembarkerjaProgressRow } from "../LembarkerjaProgress/LembarkerjaProgressRow";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuPajakRow } from "../MenuPajak/MenuPajakRow";
import { MenuProsesRow } from "../MenuProses/MenuProsesRow";
import { MenuSuratKeluarRow } from "../MenuSuratKeluar/MenuSuratKeluarRow";

/** A work order (lembar_kerja) with its thirteen detail lists. */
export interface LembarKerjaRow {
    IdLK?: number;
    TenantId?: number;
    NoOrder?: string;
    TypeKlien?: number;
    Klien?: number;
    KlienName?: string;
    NmLk?: string;
    Layanan?: number;
    NmLayanan?: string;
    JenisPekerjaan?: number;
    AktaDibutuhkan?: number;
    JenisNonAkta?: number;
    IdKeuangan?: number;
    IdPerusahaan?: number;
    Akses?: string;
    Ket?: string;
    Penghadap?: string;
    TemplateFormOrder?: number;
    AktaPpat?: number;
    ProsesLainnya?: number;
    Legalisasi?: number;
    AktaNotarisLain?: number;
    AktaNotaris?: number;
    PajakTitipan?: number;
    Waarmerking?: number;
    AktaPpatWilayah?: number;
    Status?: number;
    ProgressLk?: string;
    TotalTagihan?: string;
    TerimaPembayaran?: string;
    Piutang?: string;
    IdNotarisLain?: number;
    IdNotarisLuar?: number;
    BuatOleh?: number;
    UpdateOleh?: number;
    TargetSelesai?: string;
    TglBuat?: string;
    TglUpdate?: string;
    TglOrder?: string;
    FormProgressLK?: LembarkerjaProgressRow[];
    FormAktaPPAT?: MenuAktaRow[];
    FormNotaris?: MenuAktaRow[];
    FormProses?: MenuProsesRow[];
    FormNotarisLain?: MenuAktaRow[];
    FormPpatLuarWilayah?: MenuAktaRow[];
    FormWaarmerking?: MenuAktaRow[];
    FormLegalisasi?: MenuAktaRow[];
    FormPajak?: MenuPajakRow[];
    FormSuratKeluar?: MenuSuratKeluarRow[];
    FormKeuangan?: KeuanganRow[];
    FormDokumen?: KelengkapanDokumenRow[];
    FormFile?: FilesRow[];
    IdKeuanganTglBuat?: string;
    IdKeuanganDibuatOleh?: number;
    IdKeuanganNamaLk?: string;
    IdKeuanganCabang?: string;
    IdKeuanganNomorPks?: string;
    IdKeuanganTglBerakhir?: string;
    IdKeuanganNmMarkerting?: string;
    IdKeuanganPhoneMarketing?: string;
    IdKeuanganNmAdk?: string;
    IdKeuanganPhoneAdk?: string;
    IdKeuanganNmLegal?: string;
    IdKeuanganPhoneLegal?: string;
    IdKeuanganTglUpdate?: string;
    IdPerusahaanJenisLembaga?: number;
    IdPerusahaanNmLembaga?: string;
    IdPerusahaanEmail?: string;
    IdPerusahaanNoTelp?: string;
    IdPerusahaanPersonInChange?: string;
    IdPerusahaanMobilePhone?: string;
    IdPerusahaanTglBuat?: string;
    IdPerusahaanTglUpdate?: string;
    IdPerusahaanDibuatOleh?: number;
}

/** As LembarKerjaRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const LembarKerjaRow: IRowDefinition = {
    idProperty: "IdLK",
    nameProperty: "NmLk",
    localTextPrefix: "ENotaris.LembarKerja",
    readPermission: "Lembar Kerja:View",
    insertPermission: "Lembar Kerja:Modify",
    updatePermission: "Lembar Kerja:Modify",
    deletePermission: "Lembar Kerja:Delete"
};
