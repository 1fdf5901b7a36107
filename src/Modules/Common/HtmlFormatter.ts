import { Formatter, formatterTypeInfo, registerType, sanitizeHtml } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";

/** A text that holds HTML (a log note's Comment), shown as HTML through corelib's sanitizer (an element: the grid
 * escapes formatter strings). */
export class HtmlFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.LembarKerja.HtmlFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): FormatterResult {
        if (ctx.value == null || ctx.value === "")
            return "";

        const span = document.createElement("span");
        span.innerHTML = sanitizeHtml(String(ctx.value));
        return span;
    }
}
