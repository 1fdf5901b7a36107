import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/MenuAktaEnum";
import "../JenisAkta/JenisAktaDialog";
import "../Klien/KlienDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";

/** One of the work order's legalisations, on its form (the form's default TypeAkta 4 lets the deed types cascade). */
export class MenuLegalisasiEditorDialog<P = {}> extends GridEditorDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuLegalisasi.MenuLegalisasiEditorDialog");

    protected override getFormKey() { return "MenuLegalisasi.MenuLegalisasi"; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
