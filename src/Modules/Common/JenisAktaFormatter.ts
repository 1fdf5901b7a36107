import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A deed type id (JenisAkta) shown as the type's name, from the tenant's deed type lookup. */
export class JenisAktaFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.LembarKerja.JenisAktaFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const item = getLookup<{ NmAkta?: string }>("eNotaris.JenisAktaLookup").itemById[ctx.value];
        return ctx.escape(item?.NmAkta ?? ctx.value);
    }
}
