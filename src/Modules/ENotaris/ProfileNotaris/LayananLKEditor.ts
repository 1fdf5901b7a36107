import { GridEditorBase } from "@stubs/GridEditorBase";
import "../LayananLk/LayananLKformatter";
import { LayananLkRow } from "../LayananLk/LayananLkRow";
import { LayananLkEditorDialog } from "./LayananLkEditorDialog";

/** The office's services (ProfileNotarisRow.FormLayanan), edited in memory and saved with the settings. */
export class LayananLKEditor<P = {}> extends GridEditorBase<LayananLkRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.LayananLKEditor");

    protected override getColumnsKey() { return "ENotaris.LayananLk"; }
    protected override getDialogType() { return LayananLkEditorDialog; }
    protected override getLocalTextPrefix() { return "ENotaris.LayananLk"; }
}
