import { EntityDialog } from "@serenity-is/corelib";
import "../JenisProses/JenisProsesDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuProsesRow } from "./MenuProsesRow";

export class MenuProsesDialog<P = {}> extends EntityDialog<MenuProsesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuProses.MenuProsesDialog");

    protected override getFormKey() { return "MenuProses.MenuProses"; }
    protected override getRowDefinition() { return MenuProsesRow; }
    protected override getService() { return "MenuProses/MenuProses"; }
}
