import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/MenuAktaEnum";
import "../JenisAkta/JenisAktaDialog";
import "../Klien/KlienDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";

/** One of the work order's waarmerkings, on its form (the form's default TypeAkta 5 lets the deed types cascade). */
export class MenuWaarmerkingEditorDialog<P = {}> extends GridEditorDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuWaarmerking.MenuWaarmerkingEditorDialog");

    protected override getFormKey() { return "MenuWaarmerking.MenuWaarmerking"; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
