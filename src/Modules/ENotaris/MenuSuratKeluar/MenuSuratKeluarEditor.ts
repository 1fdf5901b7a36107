import { getLookup } from "@serenity-is/corelib";
import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuSuratKeluarEditorDialog } from "./MenuSuratKeluarEditorDialog";
import { MenuSuratKeluarRow } from "./MenuSuratKeluarRow";

/** The work order's outgoing letters (FormSuratKeluar: menu_surat_keluar rows), edited in memory and saved with the order. */
export class MenuSuratKeluarEditor<P = {}> extends GridEditorBase<MenuSuratKeluarRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarEditor");

    protected override getColumnsKey() { return "eNotaris.MenuSuratKeluar"; }
    protected override getDialogType() { return MenuSuratKeluarEditorDialog; }
    protected override getRowDefinition() { return MenuSuratKeluarRow; }

    /** The letter type's name (the column JenisSuratNmSkn), from the tenant's letter type lookup. */
    override setItems(items: MenuSuratKeluarRow[]) {
        const types = getLookup<{ NmSkn?: string }>("eNotaris.JenisSknLookup");
        items.forEach(x => x.JenisSuratNmSkn = types.itemById[x.JenisSurat]?.NmSkn ?? x.JenisSuratNmSkn);
        super.setItems(items);
    }
}
