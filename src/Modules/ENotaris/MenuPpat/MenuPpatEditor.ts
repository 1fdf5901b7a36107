import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/JenisAktaFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuPpatEditorDialog } from "./MenuPpatEditorDialog";

/** The work order's PPAT deeds (menu_akta rows of TypeAkta 0), edited in memory and saved with the order. */
export class MenuPpatEditor<P = {}> extends GridEditorBase<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuPpat.MenuPpatEditor");

    protected override getColumnsKey() { return "ENotaris.MenuPpat"; }
    protected override getDialogType() { return MenuPpatEditorDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
