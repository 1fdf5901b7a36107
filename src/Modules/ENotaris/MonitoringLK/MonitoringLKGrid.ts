import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/JenisPekerjaanEnum";
import "../../Common/Enums/StatusLKEnum";
import "../../Common/Enums/TypeKlienEnum";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { LembarKerjaDetailDialog } from "../LembarKerja/LembarKerjaDetailDialog";
import { LembarKerjaRow } from "../LembarKerja/LembarKerjaRow";
import "../LembarKerja/StatusFormatter";

/** The work orders by nearest target date (MonitoringLK columns), each opening on the detail form; no new orders here. */
export class MonitoringLKGrid<P = {}> extends EntityGrid<LembarKerjaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MonitoringLKGrid");

    protected override getColumnsKey() { return "ENotaris.MonitoringLK"; }
    protected override getDialogType() { return LembarKerjaDetailDialog; }
    protected override getRowDefinition() { return LembarKerjaRow; }
    protected override getService() { return "ENotaris/LembarKerja"; }

    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(x => x.action !== "add");
    }
}
