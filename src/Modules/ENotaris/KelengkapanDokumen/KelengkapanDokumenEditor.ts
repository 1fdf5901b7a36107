import { GridEditorBase } from "@stubs/GridEditorBase";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { KelengkapanDokumenEditorDialog } from "./KelengkapanDokumenEditorDialog";
import { KelengkapanDokumenRow } from "./KelengkapanDokumenRow";
import "./StatusKelengkapanFormatter";

/** The work order's document checklist (FormDokumen: kelengkapan_dokumen rows), edited in memory and saved with the order. */
export class KelengkapanDokumenEditor<P = {}> extends GridEditorBase<KelengkapanDokumenRow, P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenEditor");

    protected override getColumnsKey() { return "ENotaris.KelengkapanDokumen"; }
    protected override getDialogType() { return KelengkapanDokumenEditorDialog; }
    protected override getRowDefinition() { return KelengkapanDokumenRow; }
}
