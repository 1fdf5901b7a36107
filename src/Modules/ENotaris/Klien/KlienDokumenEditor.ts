import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/BerkasFormatter";
import "../../Common/JenisDokFormatter";
import { FilesRow } from "../Files/FilesRow";
import { KlienDokumenDialog } from "./KlienDokumenDialog";

/** The client's documents (files of NmMenu "klien"; the server sets IdModul and NmMenu on save). */
export class KlienDokumenEditor<P = {}> extends GridEditorBase<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.Klien.KlienDokumenEditor");

    protected override getColumnsKey() { return "ENotaris.KlienDokumen"; }
    protected override getDialogType() { return KlienDokumenDialog; }
    protected override getLocalTextPrefix() { return "ENotaris.Files"; }
}
