import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/CurrencyFormatter1";
import "../../Common/Enums/yaTidakEnum";
import "../../Common/MenuPajakFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuPajakRow } from "./MenuPajakRow";
import { MenuPajakTitipanEditorDialog } from "./MenuPajakTitipanEditorDialog";

/** The work order's tax deposits (FormPajak: menu_pajak rows), edited in memory and saved with the order. */
export class MenuPajakTitipanEditor<P = {}> extends GridEditorBase<MenuPajakRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuPajak.MenuPajakTitipanEditor");

    protected override getColumnsKey() { return "MenuPajak.MenuPajak"; }
    protected override getDialogType() { return MenuPajakTitipanEditorDialog; }
    protected override getRowDefinition() { return MenuPajakRow; }

    /** The yes/no as a number, as the server sends it, so the column shows its name. */
    protected override validateEntity(row: MenuPajakRow, id: number): boolean {
        row.MasukTagihan = row.MasukTagihan == null || (row.MasukTagihan as any) === "" ? null : Number(row.MasukTagihan);
        return true;
    }
}
