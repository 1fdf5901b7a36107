import "../../Common/Enums/MenuDaftarAktaEnum";
import { laporanMenuPageInit } from "../Laporan/LaporanMenuPage";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";

const akta = (columnsKey: string, typeAkta: number) =>
    ({ columnsKey, typeAkta, service: "ENotaris/MenuAkta", row: MenuAktaRow });

/** The deed lists, in MenuDaftarAktaEnum order: each deed menu's *Akta columns. */
export default () => laporanMenuPageInit("ENotaris.DaftarAkta", [
    akta("ENotaris.MenuAktaPpat", 0),
    akta("MenuPpatLuarWilayah.MenuPpatLuarWilayahAkta", 1),
    akta("MenuNotaris.MenuNotarisAkta", 2),
    akta("MenuNotarisLain.MenuNotarisLainAkta", 3),
    akta("MenuLegalisasi.MenuLegalisasiAkta", 4),
    akta("MenuWaarmerking.MenuWaarmerkingAkta", 5)
]);
