import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/MenuAktaEnum";
import "../JenisAkta/JenisAktaDialog";
import "../Klien/KlienDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuAktaRow } from "../MenuAkta/MenuAktaRow";

/** One of the work order's PPAT deeds outside the region, on its form (the form's default TypeAkta 1 lets the deed types cascade). */
export class MenuPpatLuarWilayahEditorDialog<P = {}> extends GridEditorDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPpatLuarWilayah.MenuPpatLuarWilayahEditorDialog");

    protected override getFormKey() { return "MenuPpatLuarWilayah.MenuPpatLuarWilayah"; }
    protected override getRowDefinition() { return MenuAktaRow; }
}
