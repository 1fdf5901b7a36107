import { EntityGrid, SubDialogHelper, ToolButton, Widget } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/JenisPekerjaanEnum";
import "../../Common/Enums/StatusLKEnum";
import "../../Common/Enums/TypeKlienEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { LembarKerjaDetailDialog } from "./LembarKerjaDetailDialog";
import { LembarKerjaDialog } from "./LembarKerjaDialog";
import { LembarKerjaRow } from "./LembarKerjaRow";
import "./StatusFormatter";

/** The work orders. A new order opens on the entry form; an existing one (and a just-created one) on the detail form. */
export class LembarKerjaGrid<P = {}> extends EntityGrid<LembarKerjaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarKerjaGrid");

    protected override getColumnsKey() { return "ENotaris.LembarKerja"; }
    protected override getDialogType() { return LembarKerjaDialog; }
    protected override getRowDefinition() { return LembarKerjaRow; }
    protected override getService() { return "ENotaris/LembarKerja"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }

    protected override editItem(entityOrId: any) {
        const id = typeof entityOrId === "object" ? entityOrId?.IdLK : entityOrId;
        if (id == null)
            return super.editItem(entityOrId);
        const dialog = new LembarKerjaDetailDialog();
        this.initDialog(dialog);
        dialog.loadByIdAndOpenDialog(id);
    }

    protected override initDialog(dialog: Widget<any>) {
        super.initDialog(dialog);
        if (!(dialog instanceof LembarKerjaDetailDialog))
            SubDialogHelper.bindToDataChange(dialog, this, e => e.operationType === "create" && this.editItem(e.entityId), true);
    }
}
