import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** Comma-delimited client ids shown as the clients' names, from the tenant's client lookup. */
export class KlienListFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.KlienListFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const lookup = getLookup<{ DisplayName?: string }>("eNotaris.Klien");
        const ids = Array.isArray(ctx.value) ? ctx.value : String(ctx.value).split(",");
        return ctx.escape(ids.map(x => String(x).trim()).filter(x => x !== "")
            .map(x => lookup.itemById[x]?.DisplayName ?? x).join(", "));
    }
}
