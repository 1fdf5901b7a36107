/*
 * Routes JSON service calls for process types under Services/JenisProses/JenisProses to handler
 * interfaces resolved from dependency injection, with permission checks taken from JenisProsesRow.
 * Write actions receive a unit of work and each has its own create, update or delete
 * authorization. Read actions receive a bare connection.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;

namespace Serenity.LembarKerja.JenisProses.Endpoints
{
    [Route("Services/JenisProses/JenisProses/[action]")]
    [ConnectionKey(typeof(JenisProsesRow)), ServiceAuthorize(typeof(JenisProsesRow))]
    public class JenisProsesController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(JenisProsesRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<JenisProsesRow> request,
            [FromServices] IJenisProsesSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(JenisProsesRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<JenisProsesRow> request,
            [FromServices] IJenisProsesSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(JenisProsesRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IJenisProsesDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
         public RetrieveResponse<JenisProsesRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IJenisProsesRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<JenisProsesRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IJenisProsesListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Unlike the other actions, this one has no HttpPost attribute, so it is not restricted to
        /// POST.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IJenisProsesListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
        {
            // Calls List directly so the export runs the same handler on the same request as the
            // grid.
            var response = List(connection, request, handler);
            // Columns and captions come from JenisProsesColumns, and request.ExportColumns picks
            // which of them appear.
            var bytes = exporter.Export(response.Entities, typeof(Columns.JenisProsesColumns), request.ExportColumns);

            // The file name is stamped with the server's local time in yyyyMMdd_HHmmss form, using
            // the invariant culture.
            return ExcelContentResult.Create(bytes, "JenisProsesList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
