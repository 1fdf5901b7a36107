import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import { LembarkerjaProgressRow } from "./LembarkerjaProgressRow";

/** One process step of a work order, on the step form. */
export class LembarKerjaProgressEditorDialog<P = {}> extends GridEditorDialog<LembarkerjaProgressRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarKerjaProgressEditorDialog");

    protected override getFormKey() { return "ENotaris.LembarkerjaProgress"; }
    protected override getRowDefinition() { return LembarkerjaProgressRow; }
}
