import { EntityDialog } from "@serenity-is/corelib";
import { JenisDokumenLkRow } from "./JenisDokumenLkRow";

export class JenisDokumenLkDialog<P = {}> extends EntityDialog<JenisDokumenLkRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisDokumenLkDialog");

    protected override getFormKey() { return "ENotaris.JenisDokumenLk"; }
    protected override getRowDefinition() { return JenisDokumenLkRow; }
    protected override getService() { return "ENotaris/JenisDokumenLk"; }
}
