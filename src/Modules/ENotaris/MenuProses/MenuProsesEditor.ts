import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/MenuProsesFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuProsesEditorDialog } from "./MenuProsesEditorDialog";
import { MenuProsesRow } from "./MenuProsesRow";

/** The work order's other processes (FormProses: menu_proses rows), edited in memory and saved with the order. */
export class MenuProsesEditor<P = {}> extends GridEditorBase<MenuProsesRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuProses.MenuProsesEditor");

    protected override getColumnsKey() { return "MenuProses.MenuProses"; }
    protected override getDialogType() { return MenuProsesEditorDialog; }
    protected override getRowDefinition() { return MenuProsesRow; }
}
