import { Formatter, formatterTypeInfo, registerType } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";

/** An e-mail address as a mailto: link (an element: the grid escapes formatter strings). */
export class EmailFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.EmailFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): FormatterResult {
        if (ctx.value == null || ctx.value === "")
            return "";

        const link = document.createElement("a");
        link.href = "mailto:" + ctx.value;
        link.textContent = String(ctx.value);
        return link;
    }
}
