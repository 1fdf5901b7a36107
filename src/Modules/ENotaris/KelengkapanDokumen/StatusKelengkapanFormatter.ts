import { Formatter, formatterTypeInfo, registerType } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";

/** Whether a checklist line is complete (Status 1) as a badge (an element: the grid escapes formatter strings). */
export class StatusKelengkapanFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.LembarKerja.StatusKelengkapanFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): FormatterResult {
        const done = ctx.value == 1 || ctx.value === true;
        const badge = document.createElement("span");
        badge.className = "badge bg-" + (done ? "success" : "secondary");
        badge.textContent = done ? "Lengkap" : "Belum Lengkap";
        return badge;
    }
}
