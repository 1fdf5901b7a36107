/*
 * Maps HTTP actions for LayananLkRow records straight onto injected handlers, with no extra logic
 * and no audit note. Each write action takes a unit of work and is gated by the row's create,
 * update or delete permission. Retrieve and List take a plain connection. The Excel export reuses
 * List and lays the result out with LayananLkColumns.
 */
using System;
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.LayananLkRow;

namespace Serenity.LembarKerja.Endpoints
{
    /// <summary>
    /// Routes resolve to Services/ENotaris/LayananLk/{ActionName}; the class-level attributes take
    /// the connection and the base permission from LayananLkRow.
    /// </summary>
    [Route("Services/ENotaris/LayananLk/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class LayananLkController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] ILayananLkSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] ILayananLkSaveHandler handler)
        {
            return handler.Update(uow, request);
        }
        
        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] ILayananLkDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }
        
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] ILayananLkRetrieveHandler handler)
        {
            // Read actions use a plain connection, not a unit of work, since they write nothing.
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] ILayananLkListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] ILayananLkListHandler handler, [FromServices] IExcelExporter exporter)
        {
            // The export holds exactly the entities List returns; ExportColumns selects among the
            // columns LayananLkColumns defines.
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(Serenity.LembarKerja.Columns.LayananLkColumns),
                request.ExportColumns);

            // The file name carries a server-local yyyyMMdd_HHmmss stamp formatted with the
            // invariant culture.
            return Serenity.Web.ExcelContentResult.Create(bytes, "LayananLkList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
