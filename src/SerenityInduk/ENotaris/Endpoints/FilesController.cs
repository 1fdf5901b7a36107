/*
 * Exposes the Files services as endpoints under Services/ENotaris/Files/{action}. Each action
 * hands its work to a handler that is injected per request. Writes get an IUnitOfWork, so the
 * handler runs in a transaction, while reads get a plain IDbConnection. Both come from the
 * connection that FilesRow names. ListExcel reuses List with the same request, so the filters,
 * sorting and paging of that request also shape the spreadsheet.
 */
using Serenity.Services;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace SerenityInduk.ENotaris.Endpoints;

[Route("Services/ENotaris/Files/[action]")]
[ConnectionKey(typeof(FilesRow)), ServiceAuthorize(typeof(FilesRow))]
public class FilesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(FilesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<FilesRow> request, [FromServices] IFilesSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(FilesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<FilesRow> request, [FromServices] IFilesSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(FilesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IFilesDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List have no per-action attribute, so only the class-level ServiceAuthorize
    /// check for FilesRow guards them.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<FilesRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IFilesRetrieveHandler handler)
    {
        var response = handler.Retrieve(connection, request);

        return response;
    }

    [HttpPost]
    public ListResponse<FilesRow> List(IDbConnection connection, ListRequest request, [FromServices] IFilesListHandler handler)
    {
        var response = handler.List(connection, request);

        return response;
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IFilesListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);

        // ExportColumns in the request chooses which FilesColumns columns are written to the
        // workbook.
        var bytes = exporter.Export(response.Entities, typeof(Columns.FilesColumns), request.ExportColumns);

        // The stamp uses local time in a fixed invariant format: year, month, day, an underscore,
        // then 24-hour hours, minutes and seconds.
        return ExcelContentResult.Create(bytes, "FilesList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
