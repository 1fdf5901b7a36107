import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/TglFormatter";
import { LembarKerjaProgressEditorDialog } from "./LembarKerjaProgressEditorDialog";
import { LembarkerjaProgressRow } from "./LembarkerjaProgressRow";

/** The work order's process steps (FormProgressLK: lembarkerja_progress rows), edited in memory and saved with the order. */
export class LembarKerjaProgressEditor<P = {}> extends GridEditorBase<LembarkerjaProgressRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.LembarKerjaProgressEditor");

    protected override getColumnsKey() { return "ENotaris.LembarkerjaProgress"; }
    protected override getDialogType() { return LembarKerjaProgressEditorDialog; }
    protected override getRowDefinition() { return LembarkerjaProgressRow; }
}
