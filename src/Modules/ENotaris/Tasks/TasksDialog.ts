import { EntityDialog } from "@serenity-is/corelib";
import { TasksRow } from "./TasksRow";

export class TasksDialog<P = {}> extends EntityDialog<TasksRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("SerenityInduk.ENotaris.TasksDialog");

    protected override getFormKey() { return "ENotaris.Tasks"; }
    protected override getRowDefinition() { return TasksRow; }
    protected override getService() { return "ENotaris/Tasks"; }
}
