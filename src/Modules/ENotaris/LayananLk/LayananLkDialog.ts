import { EntityDialog } from "@serenity-is/corelib";
import "../TemplateLembarKerja/TemplateLembarKerjaDialog";
import { LayananLkRow } from "./LayananLkRow";
import "./LembarkerjaProgressSettingEditor";

export class LayananLkDialog<P = {}> extends EntityDialog<LayananLkRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LayananLkDialog");

    protected override getFormKey() { return "ENotaris.LayananLk"; }
    protected override getRowDefinition() { return LayananLkRow; }
    protected override getService() { return "ENotaris/LayananLk"; }
}
