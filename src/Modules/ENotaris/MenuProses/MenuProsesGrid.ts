import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/MenuProsesFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuProsesDialog } from "./MenuProsesDialog";
import { MenuProsesRow } from "./MenuProsesRow";

export class MenuProsesGrid<P = {}> extends EntityGrid<MenuProsesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuProses.MenuProsesGrid");

    protected override getColumnsKey() { return "MenuProses.MenuProses"; }
    protected override getDialogType() { return MenuProsesDialog; }
    protected override getRowDefinition() { return MenuProsesRow; }
    protected override getService() { return "MenuProses/MenuProses"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
