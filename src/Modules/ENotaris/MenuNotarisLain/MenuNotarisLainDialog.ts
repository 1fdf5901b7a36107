import { MenuAktaTypeDialog } from "../MenuAkta/MenuAktaTypeDialog";

export class MenuNotarisLainDialog<P = {}> extends MenuAktaTypeDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuNotarisLain.MenuNotarisLainDialog");

    protected override getFormKey() { return "MenuNotarisLain.MenuNotarisLain"; }
}
