import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/Enums/yaTidakEnum";
import "../JenisPajak/JenisPajakDialog";
import "../KasBank/KasBankDialog";
import { MenuPajakRow } from "./MenuPajakRow";

export class MenuPajakDialog<P = {}> extends EntityDialog<MenuPajakRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuPajak.MenuPajakDialog");

    protected override getFormKey() { return "MenuPajak.MenuPajak"; }
    protected override getRowDefinition() { return MenuPajakRow; }
    protected override getService() { return "MenuPajak/MenuPajak"; }
}
