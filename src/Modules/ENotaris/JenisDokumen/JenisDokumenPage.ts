import { gridPageInit } from "@serenity-is/corelib";
import "../../Common/TglFormatter";
import { JenisDokumenGrid } from "./JenisDokumenGrid";

export default () => gridPageInit(JenisDokumenGrid);
