import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A user id shown as the user's name, from the tenant's user lookup. */
export class UserFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.UserFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const user = getLookup<{ DisplayName?: string, Username?: string }>("eNotaris.UserLookup").itemById[ctx.value];
        return ctx.escape(user?.DisplayName ?? user?.Username ?? ctx.value);
    }
}
