import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A tax type id (JenisPajak) shown as the type's name, from the tenant's tax type lookup. */
export class MenuPajakFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.MenuPajakFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const item = getLookup<{ NmPajak?: string }>("eNotaris.JenisPajakLookup").itemById[ctx.value];
        return ctx.escape(item?.NmPajak ?? ctx.value);
    }
}
