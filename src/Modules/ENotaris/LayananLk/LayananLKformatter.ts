import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A service's TemplateForm (a work-order template id) shown as the template's name. */
export class LayananLKformatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.LembarKerja.LayananLKformatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const template = getLookup<{ NamaTemplate?: string }>("eNotaris.TemplateLembarKerjaLookup").itemById[ctx.value];
        return ctx.escape(template?.NamaTemplate ?? ctx.value);
    }
}
