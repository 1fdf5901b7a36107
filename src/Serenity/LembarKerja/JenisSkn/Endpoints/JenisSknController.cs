/*
 * Exposes the Jenis Skn service at Services/JenisSkn/JenisSkn/[action]. Each action passes its
 * request straight to a handler taken from the service container. Create, Update and Delete get a
 * unit of work and their own row permission check. Retrieve and List get a plain connection and
 * rely on the class-level ServiceAuthorize check. ListExcel calls List, so the export holds the
 * same rows the list handler returns.
 */
namespace Serenity.LembarKerja.JenisSkn.Endpoints
{
    using Serenity;
    using Serenity.Services;
    using Serenity.Web;
    using System;
    using System.Globalization;
    using MyRow = JenisSknRow;
    using Serenity.Data;
    using System.Data;
    using Microsoft.AspNetCore.Mvc;

    [Route("Services/JenisSkn/JenisSkn/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class JenisSknController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IJenisSknSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IJenisSknSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IJenisSknDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IJenisSknRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IJenisSknListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Builds the workbook in memory from every entity in the list response, so the request's
        /// paging decides how many rows are exported.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IJenisSknListHandler handler,
            [FromServices] Serenity.Reporting.IExcelExporter exporter)
        {
            var data = List(connection, request, handler).Entities;
            // request.ExportColumns picks which JenisSknColumns columns go into the sheet.
            var bytes = exporter.Export(data, typeof(Columns.JenisSknColumns), request.ExportColumns);
            // The stamp uses local server time in yyyyMMdd_HHmmss with the invariant culture, so
            // the digits don't depend on the server locale.
            return ExcelContentResult.Create(bytes, "JenisSknList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
