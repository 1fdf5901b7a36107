import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/CustomDatePickerEditor";
import { LembarkerjaProgressRow } from "./LembarkerjaProgressRow";

/** One step of a work order, on the step form. */
export class LembarkerjaProgressDialog<P = {}> extends EntityDialog<LembarkerjaProgressRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarkerjaProgressDialog");

    protected override getFormKey() { return "ENotaris.LembarkerjaProgress"; }
    protected override getRowDefinition() { return LembarkerjaProgressRow; }
    protected override getService() { return "ENotaris/LembarkerjaProgress"; }
}
