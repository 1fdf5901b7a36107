import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import "../../Common/BerkasFormatter";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/JenisDokFormatter";
import { FilesDialog } from "./FilesDialog";
import { FilesRow } from "./FilesRow";

export class FilesGrid<P = {}> extends EntityGrid<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("SerenityInduk.ENotaris.FilesGrid");

    protected override getColumnsKey() { return "ENotaris.Files"; }
    protected override getDialogType() { return FilesDialog; }
    protected override getRowDefinition() { return FilesRow; }
    protected override getService() { return "ENotaris/Files"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
