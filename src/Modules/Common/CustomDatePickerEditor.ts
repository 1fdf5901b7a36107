import { DateEditor, DateEditorOptions } from "@serenity-is/corelib";

export interface CustomDatePickerEditorOptions extends DateEditorOptions {
    timeZone?: string;
}

/** The date editor of the forms; timeZone (editorParams) is kept in this.options, no form sets it. */
export class CustomDatePickerEditor<P extends CustomDatePickerEditorOptions = CustomDatePickerEditorOptions> extends DateEditor<P> {
    static override [Symbol.typeInfo] = this.registerEditor("Serenity.Klien.CustomDatePickerEditor");
}
