import { MenuAktaTypeDialog } from "../MenuAkta/MenuAktaTypeDialog";

export class MenuWaarmerkingDialog<P = {}> extends MenuAktaTypeDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuWaarmerking.MenuWaarmerkingDialog");

    protected override getFormKey() { return "MenuWaarmerking.MenuWaarmerking"; }
}
