import { EntityDialog } from "@serenity-is/corelib";
import { JenisDokumenRow } from "./JenisDokumenRow";

export class JenisDokumenDialog<P = {}> extends EntityDialog<JenisDokumenRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.JenisDokumenDialog");

    protected override getFormKey() { return "ENotaris.JenisDokumen"; }
    protected override getRowDefinition() { return JenisDokumenRow; }
    protected override getService() { return "ENotaris/JenisDokumen"; }
}
