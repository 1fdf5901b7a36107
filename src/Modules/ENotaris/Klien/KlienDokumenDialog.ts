import { GridEditorDialog } from "@stubs/GridEditorDialog";
import { addUploadValidators } from "../../Common/UploadValidator";
import { FilesRow } from "../Files/FilesRow";
import "../JenisFiles/JenisFilesDialog";

/** One document of a client, edited in memory through the files form. */
export class KlienDokumenDialog<P = {}> extends GridEditorDialog<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Klien.KlienDokumenDialog");

    protected override getFormKey() { return "ENotaris.Files"; }
    protected override getRowDefinition() { return FilesRow; }

    protected override afterInit() {
        super.afterInit();
        addUploadValidators(this.propertyGrid);
    }
}
