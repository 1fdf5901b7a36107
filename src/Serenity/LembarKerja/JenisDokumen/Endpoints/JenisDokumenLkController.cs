/*
 * Exposes JenisDokumenLk rows as JSON service actions under Services/ENotaris/JenisDokumenLk. Each
 * action passes the request straight to an injected handler and returns its response. Create,
 * Update and Delete need the matching permission and run in a unit of work. Retrieve and List use
 * a connection chosen by the row's connection key. Save requests reach IJenisDokumenLkSaveHandler,
 * which JenisDokumenLkSaveHandler implements by stamping creation and update fields.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using MyRow = Serenity.LembarKerja.JenisDokumen.JenisDokumenLkRow;

namespace Serenity.LembarKerja.JenisDokumen.Endpoints
{
    [Route("Services/ENotaris/JenisDokumenLk/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class JenisDokumenLkController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IJenisDokumenLkSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IJenisDokumenLkSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IJenisDokumenLkDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IJenisDokumenLkRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IJenisDokumenLkListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IJenisDokumenLkListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // ListExcel calls List directly, so the exported rows match the list response for the
            // same request.
            var response = List(connection, request, handler);
            // Columns resolves through the enclosing namespaces to
            // JenisDokumen.Columns.JenisDokumenLkColumns.
            byte[] bytes = exporter.Export(response.Entities, typeof(Columns.JenisDokumenLkColumns), request.ExportColumns);
            // The file name gets a local yyyyMMdd_HHmmss stamp, formatted with the invariant
            // culture.
            return ExcelContentResult.Create(bytes, "JenisDokumenLkList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }

    }
}
