import { Fluent, PropertyGrid, getFormAsync } from "@serenity-is/corelib";
import { LaporanGrid, LaporanGridOptions } from "./LaporanGrid";

/** The deed list and reports pages: the form's PilihMenu picks one of the menus, and the grid below shows that
 * menu's list (before a pick, the list of `first` when given). */
export async function laporanMenuPageInit(formKey: string, menus: LaporanGridOptions[], first?: LaporanGridOptions) {
    // the form's hidden placeholders (grid1, grid) carry nothing: only the menu selector is shown
    const items = (await getFormAsync(formKey)).filter(x => x.visible !== false);
    const form = new PropertyGrid({ element: "#PilihMenuDiv", items }).init();
    const pilihMenu = form.get_editors()[items.findIndex(x => x.name === "PilihMenu")] as any;
    const gridDiv = document.getElementById("GridDiv");
    let grid: LaporanGrid;

    const show = (options: LaporanGridOptions) => {
        grid?.destroy();
        gridDiv.innerHTML = "";
        if (!options)
            return;
        const element = document.createElement("div");
        element.style.height = "calc(100vh - 150px)"; // the page height below the menu selector
        gridDiv.append(element);
        grid = new LaporanGrid({ element, ...options }).init();
    };

    Fluent.on(pilihMenu.domNode, "change", () => {
        const value = pilihMenu.value;
        show(value == null || value === "" ? first : menus[Number(value)]);
    });
    show(first);
}
