import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/EmailFormatter";
import "../../Common/Enums/JenisKlienEnum";
import "../../Common/NoHpFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { KlienDialog } from "./KlienDialog";
import { KlienRow } from "./KlienRow";

export class KlienGrid<P = {}> extends EntityGrid<KlienRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KlienGrid");

    protected override getColumnsKey() { return "ENotaris.Klien"; }
    protected override getDialogType() { return KlienDialog; }
    protected override getRowDefinition() { return KlienRow; }
    protected override getService() { return "ENotaris/Klien"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
