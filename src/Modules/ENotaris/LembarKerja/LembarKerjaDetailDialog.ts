import { EnumFormatter, ToolButton, faIcon } from "@serenity-is/corelib";
import "../../Common/CustomDateTimeEditor";
import { StatusLKEnum } from "../../Common/Enums/StatusLKEnum";
import "../KelengkapanDokumen/KelengkapanDokumenEditor";
import "../Keuangan/KeuanganEditor";
import "../LembarKerjaDokumen/LembarkerjaDokumenEditor";
import { LembarKerjaDialog } from "./LembarKerjaDialog";
import { LembarKerjaNotes } from "./LembarKerjaNotes";

/** An existing work order, on the detail form: besides the entry form's lists, its finance, files and
 * document checklist, its notes and log, and buttons that move its status (hidden on the form). */
export class LembarKerjaDetailDialog<P = {}> extends LembarKerjaDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarKerjaDetailDialog");

    protected override getFormKey() { return "ENotaris.LembarKerjaDetail"; }

    protected override getToolbarButtons(): ToolButton[] {
        return [...super.getToolbarButtons(), ...[StatusLKEnum.Menunggu, StatusLKEnum.Aktif, StatusLKEnum.Selesai, StatusLKEnum.Batal]
            .map(status => ({
                title: EnumFormatter.format(StatusLKEnum, status),
                hint: "Ubah status lalu simpan",
                cssClass: "status-button",
                icon: faIcon("flag"),
                visible: () => this.isEditMode(),
                onClick: () => {
                    this.editor("Status").value = String(status);
                    this.save(() => this.loadById(this.entityId), "apply-changes");
                }
            }))];
    }

    protected override afterLoadEntity() {
        super.afterLoadEntity();
        if (this.isEditMode()) {
            const pane = (name: string) => this.editor(name).domNode.closest<HTMLElement>(".tab-pane");
            new LembarKerjaNotes(pane("DibuatOleh1"), pane("TglUpdate1")).load(this.entityId);
        }
    }
}
