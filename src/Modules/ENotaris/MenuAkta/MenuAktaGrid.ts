import { EntityGrid, EnumEditor, ToolButton } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/MenuAktaEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/JenisAktaFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaDialog } from "./MenuAktaDialog";
import { MenuAktaRow } from "./MenuAktaRow";

/** Every deed of the tenant, newest first; the deed menu (TypeAkta) is a quick filter. */
export class MenuAktaGrid<P = {}> extends EntityGrid<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuAktaGrid");

    protected override getColumnsKey() { return "ENotaris.MenuAkta"; }
    protected override getDialogType() { return MenuAktaDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
    protected override getService() { return "ENotaris/MenuAkta"; }

    /** The form hides TypeAkta (a deed menu fixes it): a new deed takes the menu chosen in the quick filter. */
    protected override addButtonClick() {
        const typeAkta = this.findQuickFilter(EnumEditor, "TypeAkta")?.value;
        this.editItem({ TypeAkta: typeAkta == null || typeAkta === "" ? undefined : Number(typeAkta) });
    }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
