/*
 * Routes the Kecamatan service calls under Services/ENotaris/Kecamatan to injected handler
 * interfaces. The class contains no logic of its own. The write actions (Create, Update, Delete)
 * take a unit of work and carry their own Authorize attributes on top of the class-level
 * ServiceAuthorize. The read actions take a plain connection. ListExcel reuses List and passes the
 * result to the Excel exporter, which shapes it with KecamatanColumns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;

namespace Serenity.Klien.Kecamatan.Endpoints
{
    [Route("Services/ENotaris/Kecamatan/[action]")]
    [ConnectionKey(typeof(KecamatanRow)), ServiceAuthorize(typeof(KecamatanRow))]
    public class KecamatanController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(KecamatanRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<KecamatanRow> request, [FromServices] IKecamatanSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(KecamatanRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<KecamatanRow> request, [FromServices] IKecamatanSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(KecamatanRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IKecamatanDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<KecamatanRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IKecamatanRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<KecamatanRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IKecamatanListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection,
            ListRequest request, [FromServices] IKecamatanListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Reusing List keeps the exported rows identical to what the same request returns to
            // the grid, including its filters and sort.
            var data = List(connection, request, handler).Entities;
            // request.ExportColumns picks which of the KecamatanColumns columns appear in the
            // sheet.
            var bytes = exporter.Export(data, typeof(Columns.KecamatanColumns), request.ExportColumns);
            // The file name takes local server time in invariant format, so it reads
            // KecamatanList_ followed by yyyyMMdd_HHmmss and .xlsx.
            return ExcelContentResult.Create(bytes, "KecamatanList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
