import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";
import { MenuAktaTypeGrid } from "../MenuAkta/MenuAktaTypeGrid";
import { MenuNotarisLainDialog } from "./MenuNotarisLainDialog";

export class MenuNotarisLainGrid<P = {}> extends MenuAktaTypeGrid<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuNotarisLain.MenuNotarisLainGrid");

    protected override getColumnsKey() { return "MenuNotarisLain.MenuNotarisLain"; }
    protected override getDialogType() { return MenuNotarisLainDialog; }
    protected override getTypeAkta() { return MenuAktaEnum.NotarisLain; }
}
