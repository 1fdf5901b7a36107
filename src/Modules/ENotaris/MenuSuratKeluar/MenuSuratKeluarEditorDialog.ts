import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import "../JenisSkn/JenisSknDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuSuratKeluarRow } from "./MenuSuratKeluarRow";

/** One outgoing letter of a work order, on the letter form. */
export class MenuSuratKeluarEditorDialog<P = {}> extends GridEditorDialog<MenuSuratKeluarRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarEditorDialog");

    protected override getFormKey() { return "MenuSuratKeluar.MenuSuratKeluar"; }
    protected override getRowDefinition() { return MenuSuratKeluarRow; }
}
