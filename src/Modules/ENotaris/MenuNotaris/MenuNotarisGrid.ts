import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";
import { MenuAktaTypeGrid } from "../MenuAkta/MenuAktaTypeGrid";
import { MenuNotarisDialog } from "./MenuNotarisDialog";

export class MenuNotarisGrid<P = {}> extends MenuAktaTypeGrid<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuNotaris.MenuNotarisGrid");

    protected override getColumnsKey() { return "MenuNotaris.MenuNotaris"; }
    protected override getDialogType() { return MenuNotarisDialog; }
    protected override getTypeAkta() { return MenuAktaEnum.AktaNotaris; }
}
