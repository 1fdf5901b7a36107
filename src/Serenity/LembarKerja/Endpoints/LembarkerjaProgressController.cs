/*
 * Forwards HTTP actions for LembarkerjaProgressRow records to injected handlers, with no added
 * logic or logging. Writes run inside a unit of work under the row's create, update and delete
 * permissions. Reads use a plain connection, and the Excel export reuses List.
 */
using System;
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.LembarkerjaProgressRow;

namespace Serenity.LembarKerja.Endpoints
{
    /// <summary>
    /// Routes resolve to Services/ENotaris/LembarkerjaProgress/{ActionName}; the connection and
    /// base permission come from LembarkerjaProgressRow.
    /// </summary>
    [Route("Services/ENotaris/LembarkerjaProgress/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class LembarkerjaProgressController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] ILembarkerjaProgressSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] ILembarkerjaProgressSaveHandler handler)
        {
            return handler.Update(uow, request);
        }
        
        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] ILembarkerjaProgressDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }
        
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] ILembarkerjaProgressRetrieveHandler handler)
        {
            // Retrieve and List write nothing, so they take a plain connection instead of a unit
            // of work.
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] ILembarkerjaProgressListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] ILembarkerjaProgressListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var data = List(connection, request, handler).Entities;
            // The export layout comes from MonitoringProsesColumns rather than a column set named
            // after this row, so changes to that class change these files; ExportColumns selects
            // among its columns.
            var bytes = exporter.Export(data, typeof(Serenity.LembarKerja.Columns.MonitoringProsesColumns),
                request.ExportColumns);

            // The file name carries a server-local yyyyMMdd_HHmmss stamp formatted with the
            // invariant culture, so its digits do not depend on the server locale.
            return Serenity.Web.ExcelContentResult.Create(bytes, "LembarkerjaProgressList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
