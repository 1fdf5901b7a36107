import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";
import { MenuAktaTypeGrid } from "../MenuAkta/MenuAktaTypeGrid";
import { MenuPpatDialog } from "./MenuPpatDialog";

export class MenuPpatGrid<P = {}> extends MenuAktaTypeGrid<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPpat.MenuPpatGrid");

    protected override getColumnsKey() { return "ENotaris.MenuPpat"; }
    protected override getDialogType() { return MenuPpatDialog; }
    protected override getTypeAkta() { return MenuAktaEnum.AktaPpat; }
}
