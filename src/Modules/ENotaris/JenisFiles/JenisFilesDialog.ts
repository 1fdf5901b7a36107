import { EntityDialog } from "@serenity-is/corelib";
import { JenisFilesRow } from "./JenisFilesRow";

export class JenisFilesDialog<P = {}> extends EntityDialog<JenisFilesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("SerenityInduk.ENotaris.JenisFilesDialog");

    protected override getFormKey() { return "ENotaris.JenisFiles"; }
    protected override getRowDefinition() { return JenisFilesRow; }
    protected override getService() { return "ENotaris/JenisFiles"; }
}
