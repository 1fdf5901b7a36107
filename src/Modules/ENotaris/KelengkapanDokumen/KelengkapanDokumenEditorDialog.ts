import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import { KelengkapanDokumenRow } from "./KelengkapanDokumenRow";

/** One checklist line of a work order, on the checklist form. */
export class KelengkapanDokumenEditorDialog<P = {}> extends GridEditorDialog<KelengkapanDokumenRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenEditorDialog");

    protected override getFormKey() { return "ENotaris.KelengkapanDokumen"; }
    protected override getRowDefinition() { return KelengkapanDokumenRow; }
}
