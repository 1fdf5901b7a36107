import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuSuratKeluarDialog } from "./MenuSuratKeluarDialog";
import { MenuSuratKeluarRow } from "./MenuSuratKeluarRow";

export class MenuSuratKeluarGrid<P = {}> extends EntityGrid<MenuSuratKeluarRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarGrid");

    protected override getColumnsKey() { return "eNotaris.MenuSuratKeluar"; }
    protected override getDialogType() { return MenuSuratKeluarDialog; }
    protected override getRowDefinition() { return MenuSuratKeluarRow; }
    protected override getService() { return "MenuSuratKeluar/MenuSuratKeluar"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
