import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/JenisAktaFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuNotarisEditorDialog } from "./MenuNotarisEditorDialog";

/** The work order's notarial deeds (menu_akta rows of TypeAkta 2), edited in memory and saved with the order. */
export class MenuNotarisEditor<P = {}> extends GridEditorBase<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuNotaris.MenuNotarisEditor");

    protected override getColumnsKey() { return "MenuNotaris.MenuNotaris"; }
    protected override getDialogType() { return MenuNotarisEditorDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
