import { EnumFormatter, Formatter, formatterTypeInfo, registerType } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";
import { StatusLKEnum } from "../../Common/Enums/StatusLKEnum";

/** A work-order status (StatusLKEnum) as a coloured badge (an element: the grid escapes formatter strings). */
export class StatusFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.LembarKerja.StatusFormatter"); static { registerType(this); }

    static readonly colors = ["secondary", "warning", "primary", "success", "danger"];

    format(ctx: FormatterContext): FormatterResult {
        if (ctx.value == null || ctx.value === "")
            return "";

        const badge = document.createElement("span");
        badge.className = "badge bg-" + (StatusFormatter.colors[ctx.value] ?? "secondary");
        badge.textContent = EnumFormatter.format(StatusLKEnum, ctx.value);
        return badge;
    }
}
