import { EntityDialog } from "@serenity-is/corelib";
import { PartnerRow } from "./PartnerRow";

/** Registered as Serenity.Partner.Partner + "Dialog", the in-place-add dialog of the work order's partner lookups. */
export class PartnerDialog<P = {}> extends EntityDialog<PartnerRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Partner.PartnerDialog");

    protected override getFormKey() { return "ENotaris.Partner"; }
    protected override getRowDefinition() { return PartnerRow; }
    protected override getService() { return "ENotaris/Partner"; }

    /** The hidden DisplayNm (the name lists and lookups show; the server never sets it) is the full name. */
    protected override getSaveEntity(): PartnerRow {
        const entity = super.getSaveEntity();
        entity.DisplayNm = entity.NmLengkap;
        return entity;
    }
}
