import { EntityDialog } from "@serenity-is/corelib";
import { JenisProsesRow } from "./JenisProsesRow";

export class JenisProsesDialog<P = {}> extends EntityDialog<JenisProsesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisProses.JenisProsesDialog");

    protected override getFormKey() { return "JenisProses.JenisProses"; }
    protected override getRowDefinition() { return JenisProsesRow; }
    protected override getService() { return "JenisProses/JenisProses"; }
}
