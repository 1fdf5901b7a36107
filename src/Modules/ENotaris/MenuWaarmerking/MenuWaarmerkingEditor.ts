import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/JenisAktaFormatter";
import "../../Common/KlienFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuWaarmerkingEditorDialog } from "./MenuWaarmerkingEditorDialog";

/** The work order's waarmerkings (menu_akta rows of TypeAkta 5), edited in memory and saved with the order. */
export class MenuWaarmerkingEditor<P = {}> extends GridEditorBase<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuWaarmerking.MenuWaarmerkingEditor");

    protected override getColumnsKey() { return "MenuWaarmerking.MenuWaarmerking"; }
    protected override getDialogType() { return MenuWaarmerkingEditorDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
