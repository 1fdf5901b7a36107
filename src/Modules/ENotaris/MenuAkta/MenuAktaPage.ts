import { gridPageInit } from "@serenity-is/corelib";
import { MenuAktaGrid } from "./MenuAktaGrid";

export default () => gridPageInit(MenuAktaGrid);
