import { ListResponse, PropertyItem, serviceRequest } from "@serenity-is/corelib";
import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/BerkasFormatter";
import "../../Common/JenisDokFormatter";
import { FilesRow } from "../Files/FilesRow";
import { MenuAktaFileEditorDialog } from "./MenuAktaFileEditorDialog";

/** The uploads of a deed, process or letter (FormUpload: files rows; the server sets IdModul and NmMenu on save). */
export class MenuAktaFileEditor<P = {}> extends GridEditorBase<FilesRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.MenuAktaFileEditor");

    protected override getColumnsKey() { return "ENotaris.FilesCustom"; }
    protected override getDialogType() { return MenuAktaFileEditorDialog; }
    protected override getRowDefinition() { return FilesRow; }

    /** A saved deed, process or letter comes in its work order without its uploads (they are a list of a list):
     * they are read from the files, by its id and the NmMenu of its kind (deeds have TypeAkta, processes
     * JenisProses, letters JenisSurat), so that saving it keeps them. */
    override setEditValue(source: any, property: PropertyItem) {
        super.setEditValue(source, property);
        const nmMenu = source.TypeAkta != null ? "menu_akta" : source.JenisProses != null ? "menu_proses" :
            source.JenisSurat != null ? "menu_surat_keluar" : null;
        if (source[property.name] === undefined && source.Id != null && nmMenu)
            serviceRequest<ListResponse<FilesRow>>("ENotaris/Files/List", { EqualityFilter: { IdModul: source.Id, NmMenu: nmMenu } },
                response => this.value = response.Entities);
    }
}
