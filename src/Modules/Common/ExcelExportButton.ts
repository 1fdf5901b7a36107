import { DataGrid, ToolButton, deepClone, faIcon, postToService } from "@serenity-is/corelib";

/** The toolbar button that posts the grid's current list request (filters, search, sort, visible columns,
 * all rows) to <service>/ListExcel; the server answers with the .xlsx file. */
export function excelExportButton(grid: DataGrid<any, any>, service: string): ToolButton {
    return {
        title: "Excel",
        hint: "Ekspor ke Excel",
        cssClass: "export-xlsx-button",
        icon: faIcon("file-excel-o", "success"),
        onClick: () => {
            if (!grid.prepareSubmit())
                return;

            const request: any = deepClone(grid.view.params ?? {});
            request.Take = 0;
            request.Skip = 0;
            if (grid.view.sortBy?.length)
                request.Sort = grid.view.sortBy;
            request.ExportColumns = grid.columns.filter(c => c.field && c.visible !== false).map(c => c.field);
            request.IncludeColumns = request.ExportColumns;
            postToService({ service: service + "/ListExcel", request, target: "_blank" });
        }
    };
}
