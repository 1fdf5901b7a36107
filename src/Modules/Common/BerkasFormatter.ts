import { Formatter, formatterTypeInfo, registerType, resolveUrl } from "@serenity-is/corelib";
import type { FormatterContext, FormatterResult } from "@serenity-is/sleekgrid";

/** The files of an upload field value (JSON [{Filename, OriginalName}], or one plain file name). */
export function uploadedFiles(value: any): { Filename?: string, OriginalName?: string }[] {
    if (value == null || value === "")
        return [];
    if (typeof value !== "string")
        return Array.isArray(value) ? value : [];
    const text = value.trim();
    return text.startsWith("[") ? JSON.parse(text) : [{ Filename: text }];
}

/** Links to ~/upload/<Filename> of an upload field's files, with an icon before each name (elements: the
 * grid escapes formatter strings); the caller sets target or download on each link. */
export function fileLinks(value: any, icon: string, link: (a: HTMLAnchorElement, name: string) => void): FormatterResult {
    const result = document.createDocumentFragment();
    for (const file of uploadedFiles(value).filter(x => x.Filename)) {
        const name = file.OriginalName || file.Filename.split("/").pop();
        const a = document.createElement("a");
        a.href = resolveUrl("~/upload/" + file.Filename);
        a.innerHTML = `<i class="fa fa-${icon}"></i> `;
        a.append(name);
        link(a, name);
        result.childNodes.length && result.append(", ");
        result.append(a);
    }
    return result;
}

/** An upload field's files as links that open in a new tab. */
export class BerkasFormatter implements Formatter {
    static [Symbol.typeInfo] = formatterTypeInfo("Serenity.Klien.BerkasFormatter"); static { registerType(this); }

    format(ctx: FormatterContext): FormatterResult {
        return fileLinks(ctx.value, "file-o", a => a.target = "_blank");
    }
}
