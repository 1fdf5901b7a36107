import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/CustomDatePickerEditor";
import { KelengkapanDokumenRow } from "./KelengkapanDokumenRow";

/** One document checklist line, on the checklist form. */
export class KelengkapanDokumenDialog<P = {}> extends EntityDialog<KelengkapanDokumenRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenDialog");

    protected override getFormKey() { return "ENotaris.KelengkapanDokumen"; }
    protected override getRowDefinition() { return KelengkapanDokumenRow; }
    protected override getService() { return "ENotaris/KelengkapanDokumen"; }
}
