import { MenuAktaTypeDialog } from "../MenuAkta/MenuAktaTypeDialog";

export class MenuLegalisasiDialog<P = {}> extends MenuAktaTypeDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuLegalisasi.MenuLegalisasiDialog");

    protected override getFormKey() { return "MenuLegalisasi.MenuLegalisasi"; }
}
