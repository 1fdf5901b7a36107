import { IRowDefinition } from "@serenity-is/corelib";

export interface TasksRow {
    Id?: number;
    Nama?: string;
    TglBuat?: string;
    UserId?: number;
    Status?: number;
    TenantId?: number;
}

/** As TasksRow in C# says: key, name, text prefix (Module.Name) and permissions. */
export const TasksRow: IRowDefinition = {
    idProperty: "Id",
    nameProperty: "Nama",
    localTextPrefix: "ENotaris.Tasks",
    readPermission: "Task:View",
    insertPermission: "Task:Modify",
    updatePermission: "Task:Modify",
    deletePermission: "Task:Modify"
};
