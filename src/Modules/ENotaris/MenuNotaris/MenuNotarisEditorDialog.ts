import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/MenuAktaEnum";
import "../JenisAkta/JenisAktaDialog";
import "../Klien/KlienDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";

/** One of the work order's notarial deeds, on its form (the form's default TypeAkta 2 lets the deed types cascade). */
export class MenuNotarisEditorDialog<P = {}> extends GridEditorDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuNotaris.MenuNotarisEditorDialog");

    protected override getFormKey() { return "MenuNotaris.MenuNotaris"; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
