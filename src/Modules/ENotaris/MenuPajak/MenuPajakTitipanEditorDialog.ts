import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/Enums/yaTidakEnum";
import "../JenisPajak/JenisPajakDialog";
import "../KasBank/KasBankDialog";
import { MenuPajakRow } from "./MenuPajakRow";

/** One tax deposit of a work order, on the tax form. */
export class MenuPajakTitipanEditorDialog<P = {}> extends GridEditorDialog<MenuPajakRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPajak.MenuPajakTitipanEditorDialog");

    protected override getFormKey() { return "MenuPajak.MenuPajak"; }
    protected override getRowDefinition() { return MenuPajakRow; }
}
