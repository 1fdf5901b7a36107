import { EntityDialog } from "@serenity-is/corelib";
import { addUploadValidators } from "../../Common/UploadValidator";
import "../JenisFiles/JenisFilesDialog";
import { FilesRow } from "./FilesRow";

export class FilesDialog<P = {}> extends EntityDialog<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("SerenityInduk.ENotaris.FilesDialog");

    protected override getFormKey() { return "ENotaris.Files"; }
    protected override getRowDefinition() { return FilesRow; }
    protected override getService() { return "ENotaris/Files"; }

    protected override afterInit() {
        super.afterInit();
        addUploadValidators(this.propertyGrid);
    }
}
