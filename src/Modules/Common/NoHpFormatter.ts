import { Formatter, formatterTypeInfo, registerType } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";

/** A phone number as a tel: link (an element: the grid escapes formatter strings). */
export class NoHpFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.NoHpFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): FormatterResult {
        if (ctx.value == null || ctx.value === "")
            return "";

        const link = document.createElement("a");
        link.href = "tel:" + String(ctx.value).replace(/[^\d+]/g, "");
        link.textContent = String(ctx.value);
        return link;
    }
}
