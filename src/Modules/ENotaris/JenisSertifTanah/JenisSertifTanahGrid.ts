import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { JenisSertifTanahDialog } from "./JenisSertifTanahDialog";
import { JenisSertifTanahRow } from "./JenisSertifTanahRow";

export class JenisSertifTanahGrid<P = {}> extends EntityGrid<JenisSertifTanahRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisSertifTanah.JenisSertifTanahGrid");

    protected override getColumnsKey() { return "JenisSertifTanah.JenisSertifTanah"; }
    protected override getDialogType() { return JenisSertifTanahDialog; }
    protected override getRowDefinition() { return JenisSertifTanahRow; }
    protected override getService() { return "JenisSertifTanah/JenisSertifTanah"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
