import { EntityDialog } from "@serenity-is/corelib";
import { KecamatanRow } from "./KecamatanRow";

export class KecamatanDialog<P = {}> extends EntityDialog<KecamatanRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KecamatanDialog");

    protected override getFormKey() { return "ENotaris.Kecamatan"; }
    protected override getRowDefinition() { return KecamatanRow; }
    protected override getService() { return "ENotaris/Kecamatan"; }
}
