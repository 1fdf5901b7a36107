import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/BerkasFormatter";
import "../../Common/JenisDokFormatter";
import { FilesRow } from "../Files/FilesRow";
import { LembarkerjaDokumenEditorDialog } from "./LembarkerjaDokumenEditorDialog";

/** The work order's files (FormFile: files rows of NmMenu "lembar_kerja"; the server sets IdModul and NmMenu on save). */
export class LembarkerjaDokumenEditor<P = {}> extends GridEditorBase<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.LembarKerjaDokumen.LembarkerjaDokumenEditor");

    protected override getColumnsKey() { return "ENotaris.FilesCustom"; }
    protected override getDialogType() { return LembarkerjaDokumenEditorDialog; }
    protected override getRowDefinition() { return FilesRow; }
}
