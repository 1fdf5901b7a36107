import { EntityDialog } from "@serenity-is/corelib";
import { showAuditFields } from "../../Common/AuditFields";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import { addHelpPopovers } from "../../Common/HelpPopover";
import { KlienKeuanganRow } from "./KlienKeuanganRow";

/** Also the in-place-add dialog "Serenity.Klien.KlienKeuangan.KlienKeuangan" of the client and work-order forms. */
export class KlienKeuanganDialog<P = {}> extends EntityDialog<KlienKeuanganRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KlienKeuangan.KlienKeuanganDialog");

    protected override getFormKey() { return "ENotaris.KlienKeuangan"; }
    protected override getRowDefinition() { return KlienKeuanganRow; }
    protected override getService() { return "ENotaris/KlienKeuangan"; }

    protected override initPropertyGrid() {
        super.initPropertyGrid();
        addHelpPopovers(this.propertyGrid);
    }

    protected override afterLoadEntity() {
        super.afterLoadEntity();
        showAuditFields(this.propertyGrid, !this.isNew());
    }
}
