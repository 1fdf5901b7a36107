import { gridPageInit } from "@serenity-is/corelib";
import { ProfileNotarisGrid } from "./ProfileNotarisGrid";

export default () => gridPageInit(ProfileNotarisGrid);
