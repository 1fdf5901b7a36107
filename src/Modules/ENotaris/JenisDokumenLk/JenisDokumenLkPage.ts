import { gridPageInit } from "@serenity-is/corelib";
import "../../Common/TglFormatter";
import { JenisDokumenLkGrid } from "./JenisDokumenLkGrid";

export default () => gridPageInit(JenisDokumenLkGrid);
