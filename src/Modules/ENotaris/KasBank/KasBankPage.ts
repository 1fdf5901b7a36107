import { gridPageInit } from "@serenity-is/corelib";
import { KasBankGrid } from "./KasBankGrid";

export default () => gridPageInit(KasBankGrid);
