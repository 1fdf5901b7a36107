// Bundles every Modules/**/*Page.ts into wwwroot/esm/ (corelib imported as a module, not as a global) and
// copies the styles and scripts the layout links into wwwroot/npm/.
import { build, npmCopy, safeGlobSync } from "@serenity-is/tsbuild";
import { copyFileSync, mkdirSync } from "fs";
import { resolve } from "path";

npmCopy([
    "bootstrap/dist/css/bootstrap.min.css",
    "bootstrap/dist/js/bootstrap.bundle.min.js",
    "font-awesome/css/font-awesome.min.css",
    "font-awesome/fonts/fontawesome-webfont.woff2",
    "font-awesome/fonts/fontawesome-webfont.woff",
    "font-awesome/fonts/fontawesome-webfont.ttf",
    "@serenity-is/sleekgrid/css/slick.grid.css",
    "@serenity-is/sleekgrid/css/slick.base.css",
    "flatpickr/dist/flatpickr.min.css",
    "flatpickr/dist/flatpickr.min.js"
]);

mkdirSync("wwwroot/npm/stubs", { recursive: true });
copyFileSync("../stubs/client/serenity-standin.css", "wwwroot/npm/stubs/serenity-standin.css");

await build({
    entryPoints: safeGlobSync(["Modules/**/*Page.ts"]),
    importAsGlobals: null,
    // the client stand-ins in ../stubs/client import corelib from here
    nodePaths: [resolve("node_modules")]
});
