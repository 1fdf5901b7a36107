import "../../Common/Enums/MenuLaporanEnum";
import { MenuLegalisasiDialog } from "../MenuLegalisasi/MenuLegalisasiDialog";
import { MenuNotarisDialog } from "../MenuNotaris/MenuNotarisDialog";
import { MenuNotarisLainDialog } from "../MenuNotarisLain/MenuNotarisLainDialog";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuPajakDialog } from "../MenuPajak/MenuPajakDialog";
import { MenuPajakRow } from "../MenuPajak/MenuPajakRow";
import { MenuPpatDialog } from "../MenuPpat/MenuPpatDialog";
import { MenuPpatLuarWilayahDialog } from "../MenuPpatLuarWilayah/MenuPpatLuarWilayahDialog";
import { MenuProsesDialog } from "../MenuProses/MenuProsesDialog";
import { MenuProsesRow } from "../MenuProses/MenuProsesRow";
import { MenuSuratKeluarDialog } from "../MenuSuratKeluar/MenuSuratKeluarDialog";
import { MenuSuratKeluarRow } from "../MenuSuratKeluar/MenuSuratKeluarRow";
import { MenuWaarmerkingDialog } from "../MenuWaarmerking/MenuWaarmerkingDialog";
import { laporanMenuPageInit } from "./LaporanMenuPage";

const akta = (columnsKey: string, typeAkta: number, dialogType: any) =>
    ({ columnsKey, typeAkta, dialogType, service: "ENotaris/MenuAkta", row: MenuAktaRow });

/** The reports, in MenuLaporanEnum order: each menu's *Reports columns over its service; before a pick, every
 * deed (ENotaris.Laporan columns). */
export default () => laporanMenuPageInit("ENotaris.Laporan", [
    akta("ENotaris.MenuPpatReports", 0, MenuPpatDialog),
    akta("MenuPpatLuarWilayah.MenuPpatLuarWilayahReports", 1, MenuPpatLuarWilayahDialog),
    akta("MenuNotaris.MenuNotarisReports", 2, MenuNotarisDialog),
    akta("MenuNotarisLain.MenuNotarisLainReports", 3, MenuNotarisLainDialog),
    akta("MenuLegalisasi.MenuLegalisasiReports", 4, MenuLegalisasiDialog),
    akta("MenuWaarmerking.MenuWaarmerkingReports", 5, MenuWaarmerkingDialog),
    { columnsKey: "MenuProses.MenuProsesReports", service: "MenuProses/MenuProses", row: MenuProsesRow, dialogType: MenuProsesDialog },
    { columnsKey: "MenuPajak.MenuPajakReports", service: "MenuPajak/MenuPajak", row: MenuPajakRow, dialogType: MenuPajakDialog },
    { columnsKey: "eNotaris.MenuSuratKeluarReports", service: "MenuSuratKeluar/MenuSuratKeluar", row: MenuSuratKeluarRow, dialogType: MenuSuratKeluarDialog }
], { columnsKey: "ENotaris.Laporan", service: "ENotaris/MenuAkta", row: MenuAktaRow });
