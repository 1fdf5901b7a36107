import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/MenuAktaEnum";
import "../JenisAkta/JenisAktaDialog";
import "../Klien/KlienDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";

/** One of the work order's PPAT deeds, on its form (the form's default TypeAkta 0 lets the deed types cascade). */
export class MenuPpatEditorDialog<P = {}> extends GridEditorDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPpat.MenuPpatEditorDialog");

    protected override getFormKey() { return "ENotaris.MenuPpat"; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
