import { DateTimeEditor, DateTimeEditorOptions } from "@serenity-is/corelib";

export interface CustomDateTimeEditorOptions extends DateTimeEditorOptions {
    timeZone?: string;
}

/** The date and time editor of the forms; timeZone (editorParams) is kept in this.options, no form sets it. */
export class CustomDateTimeEditor<P extends CustomDateTimeEditorOptions = CustomDateTimeEditorOptions> extends DateTimeEditor<P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.Klien.CustomDateTimeEditor");
}
