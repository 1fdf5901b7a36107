import { Fluent, PropertyGrid } from "@serenity-is/corelib";

/** The forms' hidden, read-only audit fields (category "Lainnya"): shown when an existing row is edited. */
export function showAuditFields(grid: PropertyGrid, show: boolean) {
    for (const name of ["TglBuat", "TglUpdate", "BuatOleh", "UpdateOleh"]) {
        const field = grid.domNode.querySelector(`.field[data-itemname="${name}"]`);
        Fluent.toggle(field, show);
        Fluent.toggle(field?.closest(".category"), show);
    }
}
