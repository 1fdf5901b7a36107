import { RetrieveResponse, serviceRequest } from "@serenity-is/corelib";
import { GridEditorDialog } from "@stubs/GridEditorDialog";
import "../LayananLk/LembarkerjaProgressSettingEditor";
import { LayananLkRow } from "../LayananLk/LayananLkRow";
import "../TemplateLembarKerja/TemplateLembarKerjaDialog";

/** One service of the office, edited in memory on the service form. The settings bring the services without
 * their steps, so a saved service's steps are fetched before the form opens (else saving it would drop them). */
export class LayananLkEditorDialog<P = {}> extends GridEditorDialog<LayananLkRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LayananLkEditorDialog");

    protected override getFormKey() { return "ENotaris.LayananLk"; }
    protected override getRowDefinition() { return LayananLkRow; }

    override loadEntityAndOpenDialog(entity: LayananLkRow, asPanel?: boolean) {
        if (entity.Id == null || entity.FormProses !== undefined)
            return super.loadEntityAndOpenDialog(entity, asPanel);

        serviceRequest<RetrieveResponse<LayananLkRow>>("ENotaris/LayananLk/Retrieve", { EntityId: entity.Id }, response => {
            entity.FormProses = response.Entity.FormProses ?? [];
            super.loadEntityAndOpenDialog(entity, asPanel);
        });
    }
}
