import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/EmailFormatter";
import "../../Common/Enums/JenisLembagaEnum";
import "../../Common/NoHpFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { KlienPerusahaanDialog } from "./KlienPerusahaanDialog";
import { KlienPerusahaanRow } from "./KlienPerusahaanRow";

export class KlienPerusahaanGrid<P = {}> extends EntityGrid<KlienPerusahaanRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KlienPerusahaan.KlienPerusahaanGrid");

    protected override getColumnsKey() { return "ENotaris.KlienPerusahaan"; }
    protected override getDialogType() { return KlienPerusahaanDialog; }
    protected override getRowDefinition() { return KlienPerusahaanRow; }
    protected override getService() { return "ENotaris/KlienPerusahaan"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
