import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../JenisFiles/JenisFilesDialog";
import { FilesRow } from "../Files/FilesRow";

/** One upload of a deed, process or letter, edited in memory through the files form. */
export class MenuAktaFileEditorDialog<P = {}> extends GridEditorDialog<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuAktaFileEditorDialog");

    protected override getFormKey() { return "ENotaris.Files"; }
    protected override getRowDefinition() { return FilesRow; }
}
