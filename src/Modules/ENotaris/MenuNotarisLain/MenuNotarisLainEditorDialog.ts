import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/MenuAktaEnum";
import "../JenisAkta/JenisAktaDialog";
import "../Klien/KlienDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";

/** One of the work order's deeds of another notary, on its form (the form's default TypeAkta 3 lets the deed types cascade). */
export class MenuNotarisLainEditorDialog<P = {}> extends GridEditorDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuNotarisLain.MenuNotarisLainEditorDialog");

    protected override getFormKey() { return "MenuNotarisLain.MenuNotarisLain"; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
