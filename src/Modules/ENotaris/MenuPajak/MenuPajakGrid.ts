import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/yaTidakEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/MenuPajakFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuPajakDialog } from "./MenuPajakDialog";
import { MenuPajakRow } from "./MenuPajakRow";

export class MenuPajakGrid<P = {}> extends EntityGrid<MenuPajakRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPajak.MenuPajakGrid");

    protected override getColumnsKey() { return "MenuPajak.MenuPajak"; }
    protected override getDialogType() { return MenuPajakDialog; }
    protected override getRowDefinition() { return MenuPajakRow; }
    protected override getService() { return "MenuPajak/MenuPajak"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
