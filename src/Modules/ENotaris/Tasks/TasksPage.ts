import { gridPageInit } from "@serenity-is/corelib";
import { TasksGrid } from "./TasksGrid";

export default () => gridPageInit(TasksGrid);
