import { gridPageInit } from "@serenity-is/corelib";
import { MonitoringLKGrid } from "./MonitoringLKGrid";

export default () => gridPageInit(MonitoringLKGrid);
