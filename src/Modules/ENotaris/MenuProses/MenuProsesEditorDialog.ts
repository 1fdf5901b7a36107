import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../JenisProses/JenisProsesDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuProsesRow } from "./MenuProsesRow";

/** One other process of a work order, on the process form. */
export class MenuProsesEditorDialog<P = {}> extends GridEditorDialog<MenuProsesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuProses.MenuProsesEditorDialog");

    protected override getFormKey() { return "MenuProses.MenuProses"; }
    protected override getRowDefinition() { return MenuProsesRow; }
}
