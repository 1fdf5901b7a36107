/*
 * Exposes JenisAkta rows as JSON service actions under Services/ENotaris/JenisAkta. Each action
 * hands its request to an injected handler and returns that handler's response unchanged. Create,
 * Update and Delete need their matching permission and run in a unit of work. Retrieve and List
 * get a plain connection and rely on the class-level ServiceAuthorize. ListExcel reuses List and
 * turns its result into a spreadsheet download.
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
using MyRow = Serenity.LembarKerja.JenisAktaRow;

namespace Serenity.LembarKerja.Endpoints
{
    /// <summary>
    /// The [action] token puts each public method name into the URL, so renaming a method changes
    /// its route.
    /// </summary>
    [Route("Services/ENotaris/JenisAkta/[action]")]
    [Data.ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class JenisAktaController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IJenisAktaSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IJenisAktaSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IJenisAktaDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IJenisAktaRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IJenisAktaListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IJenisAktaListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Calls List in-process, so the export holds the same rows, filters and sort that the
            // list handler produces for this request.
            var response = List(connection, request, handler);
            // The column layout comes from JenisAktaColumns, and request.ExportColumns is passed
            // along to choose among those columns.
            byte[] bytes = exporter.Export(response.Entities, typeof(Columns.JenisAktaColumns), request.ExportColumns);
            // The local-time stamp in yyyyMMdd_HHmmss form uses the invariant culture, so the
            // digits in the file name don't depend on the server's locale.
            return ExcelContentResult.Create(bytes, "JenisAktaList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }

    }
}
