import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/BerkasFormatter";
import "../../Common/JenisDokFormatter";
import { FilesRow } from "../Files/FilesRow";
import { MenuAktaFileEditorDialog } from "./MenuAktaFileEditorDialog";

/** The uploads of a deed, process or letter (FormUpload: files rows; the server sets IdModul and NmMenu on save). */
export class MenuAktaFileEditor<P = {}> extends GridEditorBase<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuAktaFileEditor");

    protected override getColumnsKey() { return "ENotaris.Files"; }
    protected override getDialogType() { return MenuAktaFileEditorDialog; }
    protected override getLocalTextPrefix() { return "ENotaris.Files"; }
}
