import { Formatter, formatterTypeInfo, registerType } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";
import { fileLinks } from "../../Common/BerkasFormatter";

/** A template's stored file(s) as download links, saved under the original name. */
export class BerkasDownloadFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Template.BerkasDownloadFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): FormatterResult {
        return fileLinks(ctx.value, "download", (a, name) => a.download = name);
    }
}
