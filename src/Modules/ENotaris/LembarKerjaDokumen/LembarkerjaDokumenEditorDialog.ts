import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../JenisFiles/JenisFilesDialog";
import { FilesRow } from "../Files/FilesRow";

/** One file of a work order, on the files form. */
export class LembarkerjaDokumenEditorDialog<P = {}> extends GridEditorDialog<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarKerjaDokumen.LembarkerjaDokumenEditorDialog");

    protected override getFormKey() { return "ENotaris.Files"; }
    protected override getRowDefinition() { return FilesRow; }
}
