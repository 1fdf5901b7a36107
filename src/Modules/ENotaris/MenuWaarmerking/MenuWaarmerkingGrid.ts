import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";
import { MenuAktaTypeGrid } from "../MenuAkta/MenuAktaTypeGrid";
import { MenuWaarmerkingDialog } from "./MenuWaarmerkingDialog";

export class MenuWaarmerkingGrid<P = {}> extends MenuAktaTypeGrid<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuWaarmerking.MenuWaarmerkingGrid");

    protected override getColumnsKey() { return "MenuWaarmerking.MenuWaarmerking"; }
    protected override getDialogType() { return MenuWaarmerkingDialog; }
    protected override getTypeAkta() { return MenuAktaEnum.Waarmerking; }
}
