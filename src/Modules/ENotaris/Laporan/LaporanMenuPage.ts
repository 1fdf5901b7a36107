import { Fluent, PropertyGrid, getFormAsync, gridPageInit } from "@serenity-is/corelib";
import { LaporanGrid, LaporanGridOptions } from "./LaporanGrid";

/** The deed list and reports pages: the form's PilihMenu picks one of the menus, and the grid below shows that
 * menu's list (before a pick, the list of `first` when given). */
export async function laporanMenuPageInit(formKey: string, menus: LaporanGridOptions[], first?: LaporanGridOptions) {
    const form = new PropertyGrid({ element: "#PilihMenuDiv", items: await getFormAsync(formKey) }).init();
    const pilihMenu = form.get_editors()[form.get_items().findIndex(x => x.name === "PilihMenu")] as any;
    const gridDiv = document.getElementById("GridDiv");
    let grid: LaporanGrid;

    const show = (options: LaporanGridOptions) => {
        grid?.destroy();
        gridDiv.innerHTML = "";
        if (!options)
            return;
        const element = document.createElement("div");
        gridDiv.append(element);
        grid = gridPageInit(LaporanGrid, { element, ...options });
    };

    Fluent.on(pilihMenu.domNode, "change", () => {
        const value = pilihMenu.value;
        show(value == null || value === "" ? first : menus[Number(value)]);
    });
    show(first);
}
