import { MenuAktaTypeDialog } from "../MenuAkta/MenuAktaTypeDialog";

export class MenuPpatLuarWilayahDialog<P = {}> extends MenuAktaTypeDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPpatLuarWilayah.MenuPpatLuarWilayahDialog");

    protected override getFormKey() { return "MenuPpatLuarWilayah.MenuPpatLuarWilayah"; }
}
