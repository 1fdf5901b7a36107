import { EntityDialog } from "@serenity-is/corelib";
import { JenisSknRow } from "./JenisSknRow";

export class JenisSknDialog<P = {}> extends EntityDialog<JenisSknRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisSkn.JenisSknDialog");

    protected override getFormKey() { return "JenisSkn.JenisSkn"; }
    protected override getRowDefinition() { return JenisSknRow; }
    protected override getService() { return "JenisSkn/JenisSkn"; }
}
