import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A cash or bank account id (BayarKe) shown as the account's DisplayNm, from the tenant's account lookup. */
export class PembayaranFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.PembayaranFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const account = getLookup<{ DisplayNm?: string }>("eNotaris.KasBankLookup").itemById[ctx.value];
        return ctx.escape(account?.DisplayNm ?? ctx.value);
    }
}
