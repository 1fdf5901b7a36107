import { EntityGrid, IRowDefinition, ToolButton } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/MenuAktaEnum";
import "../../Common/Enums/yaTidakEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/JenisAktaFormatter";
import "../../Common/KeuanganLKFormatter";
import "../../Common/KlienFormatter";
import "../../Common/KlienListFormatter";
import "../../Common/MenuPajakFormatter";
import "../../Common/MenuProsesFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";

/** One list of the deed list and reports pages: the columns, service, row and dialog of the chosen menu. */
export interface LaporanGridOptions {
    columnsKey: string;
    service: string;
    row: IRowDefinition;
    dialogType?: any;
    /** For the deed menus: only deeds of this TypeAkta. */
    typeAkta?: number;
}

/** A read-only list with the chosen menu's columns and quick filters, exported by its service's ListExcel. */
export class LaporanGrid<P extends LaporanGridOptions = LaporanGridOptions> extends EntityGrid<any, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Laporan.LaporanGrid");

    protected override getColumnsKey() { return this.options.columnsKey; }
    protected override getDialogType() { return this.options.dialogType; }
    protected override getRowDefinition() { return this.options.row; }
    protected override getService() { return this.options.service; }
    protected override getInitialTitle(): string { return null; }

    protected override onViewSubmit() {
        if (!super.onViewSubmit())
            return false;

        if (this.options.typeAkta != null)
            this.setEquality("TypeAkta", this.options.typeAkta);
        return true;
    }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons().filter(x => x.action !== "add"), excelExportButton(this, this.getService())];
    }
}
