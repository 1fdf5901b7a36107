import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A process type id (JenisProses) shown as the type's name, from the tenant's process type lookup. */
export class MenuProsesFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.MenuProsesFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const item = getLookup<{ NmProses?: string }>("eNotaris.JenisProsesLookup").itemById[ctx.value];
        return ctx.escape(item?.NmProses ?? ctx.value);
    }
}
