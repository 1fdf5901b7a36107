import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { KelengkapanDokumenDialog } from "./KelengkapanDokumenDialog";
import { KelengkapanDokumenRow } from "./KelengkapanDokumenRow";
import "./StatusKelengkapanFormatter";

/** The document checklist lines of the work orders. */
export class KelengkapanDokumenGrid<P = {}> extends EntityGrid<KelengkapanDokumenRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenGrid");

    protected override getColumnsKey() { return "ENotaris.KelengkapanDokumen"; }
    protected override getDialogType() { return KelengkapanDokumenDialog; }
    protected override getRowDefinition() { return KelengkapanDokumenRow; }
    protected override getService() { return "ENotaris/KelengkapanDokumen"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
