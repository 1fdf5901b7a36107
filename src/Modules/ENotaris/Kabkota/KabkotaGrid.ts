import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { KabkotaDialog } from "./KabkotaDialog";
import { KabkotaRow } from "./KabkotaRow";

export class KabkotaGrid<P = {}> extends EntityGrid<KabkotaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KabkotaGrid");

    protected override getColumnsKey() { return "ENotaris.Kabkota"; }
    protected override getDialogType() { return KabkotaDialog; }
    protected override getRowDefinition() { return KabkotaRow; }
    protected override getService() { return "ENotaris/Kabkota"; }

    /** A read-only list, as its form says: no add button, and the dialog only shows the row. */
    protected override getButtons(): ToolButton[] {
        return [...super.getButtons().filter(x => x.action !== "add"), excelExportButton(this, this.getService())];
    }

    protected override afterInit() {
        super.afterInit();
        this.readOnly = true;
    }
}
