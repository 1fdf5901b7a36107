import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/JenisAktaFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuNotarisLainEditorDialog } from "./MenuNotarisLainEditorDialog";

/** The work order's deeds of another notary (menu_akta rows of TypeAkta 3), edited in memory and saved with the order. */
export class MenuNotarisLainEditor<P = {}> extends GridEditorBase<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuNotarisLain.MenuNotarisLainEditor");

    protected override getColumnsKey() { return "MenuNotarisLain.MenuNotarisLain"; }
    protected override getDialogType() { return MenuNotarisLainEditorDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
