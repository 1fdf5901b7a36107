import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";
import { MenuAktaTypeGrid } from "../MenuAkta/MenuAktaTypeGrid";
import { MenuPpatLuarWilayahDialog } from "./MenuPpatLuarWilayahDialog";

export class MenuPpatLuarWilayahGrid<P = {}> extends MenuAktaTypeGrid<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPpatLuarWilayah.MenuPpatLuarWilayahGrid");

    protected override getColumnsKey() { return "MenuPpatLuarWilayah.MenuPpatLuarWilayah"; }
    protected override getDialogType() { return MenuPpatLuarWilayahDialog; }
    protected override getTypeAkta() { return MenuAktaEnum.PpatLuarWilayah; }
}
