import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/JenisAktaFormatter";
import "../../Common/KlienFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";
import { MenuLegalisasiEditorDialog } from "./MenuLegalisasiEditorDialog";

/** The work order's legalisations (menu_akta rows of TypeAkta 4), edited in memory and saved with the order. */
export class MenuLegalisasiEditor<P = {}> extends GridEditorBase<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuLegalisasi.MenuLegalisasiEditor");

    protected override getColumnsKey() { return "MenuLegalisasi.MenuLegalisasi"; }
    protected override getDialogType() { return MenuLegalisasiEditorDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
