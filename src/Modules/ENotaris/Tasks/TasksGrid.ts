import { EntityGrid, ToolButton } from "@serenity-is/corelib";
import { excelExportButton } from "../../Common/ExcelExportButton";
import { TasksDialog } from "./TasksDialog";
import { TasksRow } from "./TasksRow";

export class TasksGrid<P = {}> extends EntityGrid<TasksRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("SerenityInduk.ENotaris.TasksGrid");

    protected override getColumnsKey() { return "ENotaris.Tasks"; }
    protected override getDialogType() { return TasksDialog; }
    protected override getRowDefinition() { return TasksRow; }
    protected override getService() { return "ENotaris/Tasks"; }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
