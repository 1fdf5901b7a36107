import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A client id shown as the client's name, from the tenant's client lookup. */
export class KlienFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.KlienFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const klien = getLookup<{ DisplayName?: string }>("eNotaris.Klien").itemById[ctx.value];
        return ctx.escape(klien?.DisplayName ?? ctx.value);
    }
}
