import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/Enums/SelesaiEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/TglFormatter";
import { LembarkerjaProgressDialog } from "./LembarkerjaProgressDialog";
import { LembarkerjaProgressRow } from "./LembarkerjaProgressRow";

/** Process monitoring: the work orders' steps (MonitoringProses columns, also the Excel export's); a service's
 * default steps (no IdLk) share the table and are left out. */
export class LembarkerjaProgressGrid<P = {}> extends EntityGrid<LembarkerjaProgressRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarkerjaProgressGrid");

    protected override getColumnsKey() { return "ENotaris.MonitoringProses"; }
    protected override getDialogType() { return LembarkerjaProgressDialog; }
    protected override getRowDefinition() { return LembarkerjaProgressRow; }
    protected override getService() { return "ENotaris/LembarkerjaProgress"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons().filter(x => x.action !== "add"), excelExportButton(this, this.getService())];
    }

    protected override onViewSubmit(): boolean {
        if (!super.onViewSubmit())
            return false;
        const params = this.view.params;
        const ofOrder = [["IdLk"], ">", 0];
        params.Criteria = params.Criteria?.length ? [params.Criteria, "and", ofOrder] : ofOrder;
        return true;
    }
}
