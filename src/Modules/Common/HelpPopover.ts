import { PropertyGrid } from "@serenity-is/corelib";

/** Adds the help popovers that forms declare with [HelpPopover] (editor option j_custom_help_popover, a JSON
 * string {content, title, trigger, placement, position, html}): a question mark beside the field's caption
 * (position "caption", the default) or its editor ("editor"), showing a Bootstrap popover. */
export function addHelpPopovers(grid: PropertyGrid) {
    const bootstrap = (globalThis as any).bootstrap;
    for (const item of grid.get_items()) {
        const json = item.editorParams?.j_custom_help_popover;
        const field = json && grid.domNode.querySelector(`.field[data-itemname="${item.name}"]`);
        if (!field)
            continue;

        const help = JSON.parse(json);
        const icon = document.createElement("i");
        icon.className = "fa fa-question-circle text-info ms-1 help-popover";
        const caption = field.querySelector(".caption");
        if (help.position === "editor")
            caption?.nextElementSibling?.after(icon);
        else
            caption?.appendChild(icon);
        bootstrap?.Popover && new bootstrap.Popover(icon, {
            content: help.content ?? "",
            title: help.title ?? "",
            trigger: help.trigger ?? "hover",
            placement: ["top", "bottom", "left", "right", "auto"].includes(help.placement) ? help.placement : "auto",
            html: !!help.html
        });
    }
}
