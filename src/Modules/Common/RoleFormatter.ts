import { Formatter, formatterTypeInfo, getLookup, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** Delimited role ids ("1,3") shown as the roles' names, from the roles lookup. */
export class RoleFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.RoleFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): string {
        if (ctx.value == null || ctx.value === "")
            return "";

        const roles = getLookup<{ RoleName?: string }>("Administration.Role").itemById;
        return ctx.escape(String(ctx.value).split(",").map(x => x.trim()).filter(x => x)
            .map(x => roles[x]?.RoleName ?? x).join(", "));
    }
}
