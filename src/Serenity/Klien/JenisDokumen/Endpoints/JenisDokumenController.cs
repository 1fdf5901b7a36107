/*
 * Exposes the document type service actions under Services/ENotaris/JenisDokumen. Each action
 * checks permissions taken from the row's attributes, then passes the request straight to an
 * injected handler, so the behaviour lives in the handlers and not here.
 */
namespace Serenity.Klien.JenisDokumen.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MyRow = JenisDokumenRow;

[Route("Services/ENotaris/JenisDokumen/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class JenisDokumenController : ServiceEndpoint
{
    /// <summary>
    /// Create, Update and Delete take a unit of work so that the handler's writes share one
    /// transaction, while Retrieve and List only read through a plain connection.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IJenisDokumenSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IJenisDokumenSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IJenisDokumenDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection,
        RetrieveRequest request, [FromServices] IJenisDokumenRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IJenisDokumenListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IJenisDokumenListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Runs the same list query as List, so the request's filters, sorting and paging shape the
        // exported rows too.
        List<MyRow> rows = List(connection, request, handler).Entities;
        // The columns class decides which fields can be exported and their headers, and
        // request.ExportColumns picks among them.
        var bytes = exporter.Export(rows, typeof(Columns.JenisDokumenColumns), request.ExportColumns);
        // The time stamp is formatted with the invariant culture, so the file name has the same
        // digit layout whatever the server culture.
        return ExcelContentResult.Create(bytes, "JenisDokumenList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
