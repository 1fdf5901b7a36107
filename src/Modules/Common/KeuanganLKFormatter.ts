import { Formatter, formatterTypeInfo, registerType } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";
import "../ENotaris/LembarKerja/LembarKerjaDetailDialog";

/** The row's work order (IdLk) as an edit link (an element: the grid escapes formatter strings): in an
 * entity grid a click opens the order's detail dialog. */
export class KeuanganLKFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.LembarKerja.KeuanganLKFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): FormatterResult {
        const text = ctx.value == null ? "" : String(ctx.value);
        if (ctx.item?.IdLk == null || text === "")
            return text;

        const link = document.createElement("a");
        link.href = "javascript:;";
        link.className = "s-EditLink s-LembarKerjaLink";
        link.dataset.itemType = "Serenity.LembarKerja.LembarKerjaDetail";
        link.dataset.itemId = String(ctx.item.IdLk);
        link.textContent = text;
        return link;
    }
}
