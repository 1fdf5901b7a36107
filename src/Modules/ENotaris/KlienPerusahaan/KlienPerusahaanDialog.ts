import { EntityDialog } from "@serenity-is/corelib";
import { showAuditFields } from "../../Common/AuditFields";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/JenisLembagaEnum";
import { addHelpPopovers } from "../../Common/HelpPopover";
import { KlienPerusahaanRow } from "./KlienPerusahaanRow";

/** Also the in-place-add dialog "Serenity.Klien.KlienPerusahaan.KlienPerusahaan" of the client and work-order forms. */
export class KlienPerusahaanDialog<P = {}> extends EntityDialog<KlienPerusahaanRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KlienPerusahaan.KlienPerusahaanDialog");

    protected override getFormKey() { return "ENotaris.KlienPerusahaan"; }
    protected override getRowDefinition() { return KlienPerusahaanRow; }
    protected override getService() { return "ENotaris/KlienPerusahaan"; }

    protected override initPropertyGrid() {
        super.initPropertyGrid();
        addHelpPopovers(this.propertyGrid);
    }

    protected override afterLoadEntity() {
        super.afterLoadEntity();
        showAuditFields(this.propertyGrid, !this.isNew());
    }
}
