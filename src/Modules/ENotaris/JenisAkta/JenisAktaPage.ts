import { gridPageInit } from "@serenity-is/corelib";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { JenisAktaGrid } from "./JenisAktaGrid";

export default () => gridPageInit(JenisAktaGrid);
