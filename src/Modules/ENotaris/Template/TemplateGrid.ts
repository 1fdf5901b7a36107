import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/Enums/JenisAktaEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/RoleFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import "./BerkasDownloadFormatter";
import { TemplateDialog } from "./TemplateDialog";
import { TemplateRow } from "./TemplateRow";

export class TemplateGrid<P = {}> extends EntityGrid<TemplateRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Template.TemplateGrid");

    protected override getColumnsKey() { return "ENotaris.Template"; }
    protected override getDialogType() { return TemplateDialog; }
    protected override getRowDefinition() { return TemplateRow; }
    protected override getService() { return "ENotaris/Template"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
