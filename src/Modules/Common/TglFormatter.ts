import { Formatter, formatDate, formatterTypeInfo, parseISODateTime, registerType } from "@serenity-is/corelib";
import type { FormatterContext } from "@serenity-is/sleekgrid";

/** A date as dd/MM/yyyy (withTime: dd/MM/yyyy HH:mm); noTz drops a zone suffix of the value, so it is never shifted. */
export class TglFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.TglFormatter"); static { registerType(this); }

    constructor(public readonly props: { noTz?: boolean, withTime?: boolean } = {}) {
        this.props ??= {};
    }

    format(ctx: FormatterContext): string {
        const value = ctx.value;
        if (value == null || value === "")
            return "";

        const date = typeof value !== "string" ? value as Date :
            parseISODateTime(this.props.noTz ? value.replace(/(Z|[+-]\d\d:?\d\d)$/, "") : value);

        if (!date || isNaN(date.valueOf()))
            return ctx.escape(value);

        return ctx.escape(formatDate(date, this.props.withTime ? "dd/MM/yyyy HH:mm" : "dd/MM/yyyy"));
    }
}
