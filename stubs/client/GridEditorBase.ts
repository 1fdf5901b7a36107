// Stand-in for the grid editor base of Serenity's extensions package (not on npm): a grid that edits a list
// of detail rows in memory through a GridEditorDialog; the master form reads and writes the list as its value.
import { EntityGrid, IGetEditValue, ISetEditValue, PropertyItem, RemoteViewOptions, ToolButton, deepClone } from "@serenity-is/corelib";
import { GridEditorDialog } from "./GridEditorDialog";

export abstract class GridEditorBase<TEntity, P = {}> extends EntityGrid<TEntity, P> implements IGetEditValue, ISetEditValue {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.Extensions.GridEditorBase", [IGetEditValue, ISetEditValue]);

    private nextId = 1;

    protected override getIdProperty() {
        return "__id";
    }

    /** Rows live in memory: no list service, no pager, no title. */
    protected override getViewOptions(): RemoteViewOptions {
        const opt = super.getViewOptions();
        delete opt.url;
        return opt;
    }

    protected override usePager() {
        return false;
    }

    protected override createQuickSearchInput() {
    }

    protected override getInitialTitle(): string {
        return null;
    }

    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(x => x.action === "add");
    }

    /** Override to refuse a row before it goes into the list (return false). */
    protected validateEntity(row: TEntity, id: number): boolean {
        return true;
    }

    protected override editItem(entityOrId: any) {
        const entity = typeof entityOrId === "object" ? entityOrId : this.view.getItemById(entityOrId);
        this.createEntityDialog(this.getItemType(), dlg => {
            const dialog = dlg as GridEditorDialog<TEntity>;
            dialog.onSave = opt => {
                const row: any = deepClone(opt.request.Entity);
                const id = row.__id ?? this.nextId++;
                if (!this.validateEntity(row, id))
                    return;

                row.__id = id;
                const items = this.getItems().filter((x: any) => x.__id !== id);
                const index = this.getItems().findIndex((x: any) => x.__id === id);
                items.splice(index < 0 ? items.length : index, 0, row);
                this.setItems(items);
                opt.onSuccess?.({});
            };
            dialog.onDelete = opt => {
                this.setItems(this.getItems().filter((x: any) => x.__id !== opt.request.EntityId));
                opt.onSuccess?.({});
            };
            dialog.loadEntityAndOpenDialog(deepClone(entity ?? {}));
        });
    }

    /** The rows without their in-memory ids. */
    get value(): TEntity[] {
        return this.getItems().map(x => {
            const row: any = Object.assign({}, x);
            delete row.__id;
            return row;
        });
    }

    set value(value: TEntity[]) {
        this.setItems((value ?? []).map(x => Object.assign({}, x, { __id: this.nextId++ })));
    }

    getEditValue(property: PropertyItem, target: any) {
        target[property.name] = this.value;
    }

    setEditValue(source: any, property: PropertyItem) {
        this.value = source[property.name];
    }
}
