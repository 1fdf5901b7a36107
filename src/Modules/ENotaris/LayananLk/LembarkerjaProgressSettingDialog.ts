import { PropertyItem } from "@serenity-is/corelib";
import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../../Common/CustomDatePickerEditor";
import { LembarkerjaProgressRow } from "./LembarkerjaProgressRow";

/** One default step of a service, on the step form: its name, days (JmlHr), order and note; the work-order
 * fields of the form (target date, done) do not apply to a service's steps. */
export class LembarkerjaProgressSettingDialog<P = {}> extends GridEditorDialog<LembarkerjaProgressRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarkerjaProgressSettingDialog");

    protected override getFormKey() { return "ENotaris.LembarkerjaProgress"; }
    protected override getRowDefinition() { return LembarkerjaProgressRow; }

    protected override getPropertyItems(): PropertyItem[] {
        return super.getPropertyItems().filter(x => x.name !== "TargetSelesai" && x.name !== "Selesai")
            .map(x => x.name === "JmlHr" ? { ...x, visible: true } : x);
    }
}
