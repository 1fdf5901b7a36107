import { EditorUtils, EntityGrid, PropertyItem, ToolButton, Widget } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/MenuAktaEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/JenisAktaFormatter";
import "../../Common/KeuanganLKFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaDialog } from "./MenuAktaDialog";
import { MenuAktaRow } from "./MenuAktaRow";

/** Every deed of the tenant; the deed menu (TypeAkta) is a quick filter, the number and order cells open the
 * deed's work order (KeuanganLKFormatter). */
export class MenuAktaGrid<P = {}> extends EntityGrid<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuAktaGrid");

    protected override getColumnsKey() { return "ENotaris.MenuAkta"; }
    protected override getDialogType() { return MenuAktaDialog; }
    protected override getRowDefinition() { return MenuAktaRow; }
    protected override getService() { return "ENotaris/MenuAkta"; }

    /** Newest first, as the hidden Id's SortOrder(1, descending) says (a hidden column's sort is not sent). */
    protected override getDefaultSortBy() {
        return ["Id DESC"];
    }

    /** The columns name no edit link: the deed menu cell opens the deed's own dialog (deeds without an order too). */
    protected override propertyItemsToColumns(items: PropertyItem[]) {
        return super.propertyItemsToColumns(items.map(x => x.name === "TypeAkta" ? { ...x, editLink: true } : x));
    }

    /** The form hides TypeAkta (a deed menu fixes it): a new deed takes the menu chosen in the quick filter. */
    protected override addButtonClick() {
        const typeAkta = EditorUtils.getValue(this.findQuickFilter(Widget, "TypeAkta"));
        this.editItem({ TypeAkta: typeAkta == null || typeAkta === "" ? undefined : Number(typeAkta) });
    }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
