import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { ProfileNotarisDialog } from "./ProfileNotarisDialog";
import { ProfileNotarisRow } from "./ProfileNotarisRow";

/** The office settings: the setting row(s) of the user's tenant. */
export class ProfileNotarisGrid<P = {}> extends EntityGrid<ProfileNotarisRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.ProfileNotaris.ProfileNotarisGrid");

    protected override getColumnsKey() { return "ENotaris.ProfileNotaris"; }
    protected override getDialogType() { return ProfileNotarisDialog; }
    protected override getRowDefinition() { return ProfileNotarisRow; }
    protected override getService() { return "ENotaris/ProfileNotaris"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
