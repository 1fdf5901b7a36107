import { EntityDialog, ToolButton } from "@serenity-is/corelib";
import { KabkotaRow } from "./KabkotaRow";

export class KabkotaDialog<P = {}> extends EntityDialog<KabkotaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KabkotaDialog");

    protected override getFormKey() { return "ENotaris.Kabkota"; }
    protected override getRowDefinition() { return KabkotaRow; }
    protected override getService() { return "ENotaris/Kabkota"; }

    /** Only shows a row of the read-only list: no save or delete buttons. */
    protected override getToolbarButtons(): ToolButton[] {
        return [];
    }
}
