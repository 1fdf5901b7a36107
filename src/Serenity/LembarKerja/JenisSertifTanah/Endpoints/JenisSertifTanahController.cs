/*
 * Exposes JenisSertifTanah create, update, delete, retrieve, list and Excel export under
 * Services/JenisSertifTanah/JenisSertifTanah/{action}, each delegating to a handler injected from
 * the container. Create, update and delete receive a unit of work and are checked against the
 * row's create, update and delete permissions, while retrieve and list only get a connection.
 * ListExcel reuses List with the same handler, so the export follows the same filters as the grid.
 */
namespace Serenity.LembarKerja.JenisSertifTanah.Endpoints
{
    using Microsoft.AspNetCore.Mvc;
    using Serenity;
    using Serenity.Data;
    using Serenity.IO;
    using Serenity.Reporting;
    using Serenity.Services;
    using Serenity.Web;
    using System;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using MyRow = JenisSertifTanah.JenisSertifTanahRow;

    [Route("Services/JenisSertifTanah/JenisSertifTanah/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class JenisSertifTanahController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IJenisSertifTanahSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IJenisSertifTanahSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IJenisSertifTanahDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IJenisSertifTanahRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IJenisSertifTanahListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IJenisSertifTanahListHandler handler, [FromServices] IExcelExporter exporter)
        {
            // Only Entities is used; the exporter lays the rows out by JenisSertifTanahColumns,
            // limited to request.ExportColumns.
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(Columns.JenisSertifTanahColumns), request.ExportColumns);
            // The name embeds local time as yyyyMMdd_HHmmss with invariant culture, so digits and
            // separators do not vary with the server locale.
            return ExcelContentResult.Create(bytes, "JenisSertifTanahList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
