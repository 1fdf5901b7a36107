import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { ProvinsiDialog } from "./ProvinsiDialog";
import { ProvinsiRow } from "./ProvinsiRow";

export class ProvinsiGrid<P = {}> extends EntityGrid<ProvinsiRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.ProvinsiGrid");

    protected override getColumnsKey() { return "ENotaris.Provinsi"; }
    protected override getDialogType() { return ProvinsiDialog; }
    protected override getRowDefinition() { return ProvinsiRow; }
    protected override getService() { return "ENotaris/Provinsi"; }

    /** A read-only list, as its form says: no add button, and the dialog only shows the row. */
    protected override getButtons(): ToolButton[] {
        return [...super.getButtons().filter(x => x.action !== "add"), excelExportButton(this, this.getService())];
    }

    protected override afterInit() {
        super.afterInit();
        this.readOnly = true;
    }
}
