import { MultipleFileUploadEditor, PropertyGrid, tryGetWidget } from "@serenity-is/corelib";

/** corelib 10.5.1's MultipleFileUploadEditor never puts its validator input into the page, so a required upload
 * field is not checked on save; this puts each one in, inside its editor. */
export function addUploadValidators(grid: PropertyGrid) {
    grid.domNode.querySelectorAll(".s-MultipleFileUploadEditor").forEach(element => {
        const input: HTMLInputElement = (tryGetWidget(element, MultipleFileUploadEditor) as any)?.hiddenInput;
        input && !input.isConnected && element.appendChild(input);
    });
}
