import { GridEditorBase } from "@stubs/GridEditorBase";
import { LembarkerjaProgressRow } from "./LembarkerjaProgressRow";
import { LembarkerjaProgressSettingDialog } from "./LembarkerjaProgressSettingDialog";

/** The default steps of a service (LayananLkRow.FormProses), edited in memory and saved with the service. */
export class LembarkerjaProgressSettingEditor<P = {}> extends GridEditorBase<LembarkerjaProgressRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.LembarkerjaProgressSettingEditor");

    protected override getColumnsKey() { return "ENotaris.LembarkerjaProgressSettingColumns"; }
    protected override getDialogType() { return LembarkerjaProgressSettingDialog; }
    protected override getLocalTextPrefix() { return "ENotaris.LembarkerjaProgress"; }
}
