import { gridPageInit } from "@serenity-is/corelib";
import { PartnerGrid } from "./PartnerGrid";

export default () => gridPageInit(PartnerGrid);
