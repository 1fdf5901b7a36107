import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/EmailFormatter";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/NoHpFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { PartnerDialog } from "./PartnerDialog";
import { PartnerRow } from "./PartnerRow";

export class PartnerGrid<P = {}> extends EntityGrid<PartnerRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Partner.PartnerGrid");

    protected override getColumnsKey() { return "ENotaris.Partner"; }
    protected override getDialogType() { return PartnerDialog; }
    protected override getRowDefinition() { return PartnerRow; }
    protected override getService() { return "ENotaris/Partner"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
