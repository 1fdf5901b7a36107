import { EntityDialog, ToolButton } from "@serenity-is/corelib";
import { ProvinsiRow } from "./ProvinsiRow";

export class ProvinsiDialog<P = {}> extends EntityDialog<ProvinsiRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.ProvinsiDialog");

    protected override getFormKey() { return "ENotaris.Provinsi"; }
    protected override getRowDefinition() { return ProvinsiRow; }
    protected override getService() { return "ENotaris/Provinsi"; }

    /** Only shows a row of the read-only list: no save or delete buttons. */
    protected override getToolbarButtons(): ToolButton[] {
        return [];
    }
}
