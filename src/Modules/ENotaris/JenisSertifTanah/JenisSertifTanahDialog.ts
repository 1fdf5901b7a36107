import { EntityDialog } from "@serenity-is/corelib";
import { JenisSertifTanahRow } from "./JenisSertifTanahRow";

export class JenisSertifTanahDialog<P = {}> extends EntityDialog<JenisSertifTanahRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisSertifTanah.JenisSertifTanahDialog");

    protected override getFormKey() { return "JenisSertifTanah.JenisSertifTanah"; }
    protected override getRowDefinition() { return JenisSertifTanahRow; }
    protected override getService() { return "JenisSertifTanah/JenisSertifTanah"; }
}
