// Stand-in for the grid editor dialog of Serenity's extensions package (not on npm): an entity dialog
// that hands the edited row to its grid editor instead of calling a service.
import { DeleteResponse, DialogOptions, EntityDialog, SaveResponse, ServiceOptions, ToolButton } from "@serenity-is/corelib";

export abstract class GridEditorDialog<TEntity, P = {}> extends EntityDialog<TEntity, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Extensions.GridEditorDialog");

    /** Set by the grid editor: takes the row (request.Entity) or the row id (request.EntityId) and calls
     * options.onSuccess when it accepts the change, which closes the dialog. */
    public onSave: (options: ServiceOptions<SaveResponse>) => void;
    public onDelete: (options: ServiceOptions<DeleteResponse>) => void;

    protected override getIdProperty() {
        return "__id";
    }

    /** A modal over the master form, instead of a panel in its place. */
    protected override getDialogOptions(): DialogOptions {
        const opt = super.getDialogOptions();
        opt.preferPanel = false;
        return opt;
    }

    /** Only save-and-close and delete: "apply changes" would reload the row from a service. */
    protected override getToolbarButtons(): ToolButton[] {
        return super.getToolbarButtons().filter(x => !x.cssClass?.includes("apply-changes"));
    }

    /** The edited row keeps the fields its form does not show (e.g. its Id), so the server updates it in place. */
    protected override getSaveEntity(): TEntity {
        return Object.assign({}, this.entity, super.getSaveEntity());
    }

    protected override saveHandler(options: ServiceOptions<SaveResponse>): PromiseLike<SaveResponse> {
        this.onSave?.(options);
        return Promise.resolve({});
    }

    protected override deleteHandler(options: ServiceOptions<DeleteResponse>): PromiseLike<DeleteResponse> {
        this.onDelete?.(options);
        return Promise.resolve({});
    }
}
