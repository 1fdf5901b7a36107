import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A file type id (IdJenisFile) shown as its name, from the tenant's file type lookup. */
export class JenisDokFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.JenisDokFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const jenis = getLookup<{ NmJenis?: string }>("eNotaris.JenisFilesLookup").itemById[ctx.value];
        return ctx.escape(jenis?.NmJenis ?? ctx.value);
    }
}
