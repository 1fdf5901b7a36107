import { EntityDialog } from "@serenity-is/corelib";
import { JenisPajakRow } from "./JenisPajakRow";

export class JenisPajakDialog<P = {}> extends EntityDialog<JenisPajakRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisPajak.JenisPajakDialog");

    protected override getFormKey() { return "JenisPajak.JenisPajak"; }
    protected override getRowDefinition() { return JenisPajakRow; }
    protected override getService() { return "JenisPajak/JenisPajak"; }
}
