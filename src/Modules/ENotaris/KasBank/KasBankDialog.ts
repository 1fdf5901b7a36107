import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/Enums/JenisKasBankEnum";
import { KasBankRow } from "./KasBankRow";

/** Registered as Serenity.LembarKerja.KasBank + "Dialog", the in-place-add dialog of the payment accounts. */
export class KasBankDialog<P = {}> extends EntityDialog<KasBankRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KasBankDialog");

    protected override getFormKey() { return "ENotaris.KasBank"; }
    protected override getRowDefinition() { return KasBankRow; }
    protected override getService() { return "ENotaris/KasBank"; }
}
