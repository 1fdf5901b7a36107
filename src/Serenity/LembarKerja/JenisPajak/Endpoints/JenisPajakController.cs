/*
 * Exposes JSON service actions for tax types under Services/JenisPajak/JenisPajak, and each action
 * delegates to a handler resolved from dependency injection. Create, Update and Delete receive a
 * unit of work so their changes run in a transaction, and each needs the matching create, update
 * or delete permission. Retrieve and List receive a plain connection. ListExcel reuses List, so
 * exported rows pass through the same list handler and its tenant filter.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;

namespace Serenity.LembarKerja.JenisPajak.Endpoints
{
    [Route("Services/JenisPajak/JenisPajak/[action]")]
    [ConnectionKey(typeof(JenisPajakRow)), ServiceAuthorize(typeof(JenisPajakRow))]
    public class JenisPajakController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(JenisPajakRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<JenisPajakRow> request,
            [FromServices] IJenisPajakSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(JenisPajakRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<JenisPajakRow> request,
            [FromServices] IJenisPajakSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(JenisPajakRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IJenisPajakDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        /// <summary>
        /// Reads use a connection without a unit of work because no data is changed.
        /// </summary>
        [HttpPost]
         public RetrieveResponse<JenisPajakRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IJenisPajakRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<JenisPajakRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IJenisPajakListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IJenisPajakListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
        {
            var response = List(connection, request, handler);
            // JenisPajakColumns decides which columns and captions the exporter writes, narrowed
            // to the columns named in the request.
            var bytes = exporter.Export(response.Entities, typeof(Columns.JenisPajakColumns), request.ExportColumns);

            // The file name carries the server's local time. It is formatted with the invariant
            // culture so its digits do not depend on the server's culture setting.
            return ExcelContentResult.Create(bytes, "JenisPajakList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
