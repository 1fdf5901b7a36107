import { Formatter, formatNumber, formatterTypeInfo, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** An amount (a number, or a string of digits) as rupiah: "Rp. 1.500.000". */
export class CurrencyFormatter1 implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.LembarKerja.CurrencyFormatter1"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const amount = typeof ctx.value === "number" ? ctx.value : Number(ctx.value);
        if (isNaN(amount))
            return ctx.escape(ctx.value);

        return ctx.escape("Rp. " + formatNumber(amount, "#,##0"));
    }
}
