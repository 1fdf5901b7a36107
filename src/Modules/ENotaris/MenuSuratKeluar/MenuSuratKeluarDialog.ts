import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/CustomDatePickerEditor";
import "../JenisSkn/JenisSknDialog";
import "../MenuAkta/MenuAktaFileEditor";
import { MenuSuratKeluarRow } from "./MenuSuratKeluarRow";

export class MenuSuratKeluarDialog<P = {}> extends EntityDialog<MenuSuratKeluarRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarDialog");

    protected override getFormKey() { return "MenuSuratKeluar.MenuSuratKeluar"; }
    protected override getRowDefinition() { return MenuSuratKeluarRow; }
    protected override getService() { return "MenuSuratKeluar/MenuSuratKeluar"; }
}
