import { MenuAktaTypeDialog } from "../MenuAkta/MenuAktaTypeDialog";

export class MenuPpatDialog<P = {}> extends MenuAktaTypeDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPpat.MenuPpatDialog");

    protected override getFormKey() { return "ENotaris.MenuPpat"; }
}
