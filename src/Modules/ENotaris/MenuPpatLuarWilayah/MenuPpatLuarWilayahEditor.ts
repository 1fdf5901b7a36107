import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/JenisAktaFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuPpatLuarWilayahEditorDialog } from "./MenuPpatLuarWilayahEditorDialog";

/** The work order's PPAT deeds outside the region (menu_akta rows of TypeAkta 1), edited in memory and saved with the order. */
export class MenuPpatLuarWilayahEditor<P = {}> extends GridEditorBase<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuPpatLuarWilayah.MenuPpatLuarWilayahEditor");

    protected override getColumnsKey() { return "MenuPpatLuarWilayah.MenuPpatLuarWilayah"; }
    protected override getDialogType() { return MenuPpatLuarWilayahEditorDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
