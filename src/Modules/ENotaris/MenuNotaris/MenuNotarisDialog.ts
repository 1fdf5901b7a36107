import { MenuAktaTypeDialog } from "../MenuAkta/MenuAktaTypeDialog";

export class MenuNotarisDialog<P = {}> extends MenuAktaTypeDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuNotaris.MenuNotarisDialog");

    protected override getFormKey() { return "MenuNotaris.MenuNotaris"; }
}
