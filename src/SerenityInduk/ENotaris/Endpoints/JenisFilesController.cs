/*
 * Serves create, update, delete, retrieve, list and Excel export for JenisFilesRow under
 * Services/ENotaris/JenisFiles/{action}. The routing here only delegates: each handler is resolved
 * from the service container for that one call, so validation and filtering live in the handlers.
 * Create, Update and Delete need the matching permission on top of the class-wide check. They run
 * through a unit of work, which gives them a transaction. Retrieve and List need only the
 * class-wide check and use a bare connection.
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

[Route("Services/ENotaris/JenisFiles/[action]")]
[ConnectionKey(typeof(JenisFilesRow)), ServiceAuthorize(typeof(JenisFilesRow))]
public class JenisFilesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(JenisFilesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<JenisFilesRow> request, [FromServices] IJenisFilesSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(JenisFilesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<JenisFilesRow> request, [FromServices] IJenisFilesSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(JenisFilesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IJenisFilesDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<JenisFilesRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IJenisFilesRetrieveHandler handler)
    {
        var response = handler.Retrieve(connection, request);

        return response;
    }

    [HttpPost]
    public ListResponse<JenisFilesRow> List(IDbConnection connection, ListRequest request, [FromServices] IJenisFilesListHandler handler)
    {
        var response = handler.List(connection, request);

        return response;
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IJenisFilesListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Calling List directly means the export passes through the same handler and gets the same
        // row filtering as the grid.
        var response = List(connection, request, handler);

        // The JenisFilesColumns layout sets the headers and formats. Columns absent from
        // ExportColumns are dropped.
        var bytes = exporter.Export(response.Entities, typeof(Columns.JenisFilesColumns), request.ExportColumns);

        return ExcelContentResult.Create(bytes, "JenisFilesList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
