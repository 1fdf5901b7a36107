/*
 * Exposes the TemplateLembarKerja service at Services/ENotaris/TemplateLembarKerja/[action]. Each
 * action passes its request to a handler taken from the service container. Create, Update and
 * Delete get a unit of work and their own row permission check. Retrieve and List get a plain
 * connection and rely on the class-level ServiceAuthorize check. ListExcel calls List, so it
 * exports whatever rows the list handler returns.
 */
namespace Serenity.LembarKerja.TemplateLembarKerja.Endpoints
{
    using Microsoft.AspNetCore.Mvc;
    using Newtonsoft.Json;
    using Serenity;
    using Serenity.Abstractions;
    using Serenity.Data;
    using Serenity.Services;
    using Serenity.Web;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using MyRow = TemplateLembarKerjaRow;

    [Route("Services/ENotaris/TemplateLembarKerja/[action]"), ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class TemplateLembarKerjaController : ServiceEndpoint
    {
        /// <summary>
        /// The unit of work gives the save handler a transaction, so it can roll back on failure.
        /// </summary>
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITemplateLembarKerjaSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITemplateLembarKerjaSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ITemplateLembarKerjaDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        /// <summary>
        /// Reads only, so it gets a connection instead of a unit of work.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ITemplateLembarKerjaRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] ITemplateLembarKerjaListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Builds the workbook in memory from every entity in the list response, so the request's
        /// paging decides how many rows are exported.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] ITemplateLembarKerjaListHandler handler,
            [FromServices] Serenity.Reporting.IExcelExporter exporter)
        {
            var data = List(connection, request, handler).Entities;
            // request.ExportColumns picks which TemplateLembarKerjaColumns columns go into the
            // sheet.
            var bytes = exporter.Export(data, typeof(Columns.TemplateLembarKerjaColumns), request.ExportColumns);
            // The file name stamp uses local server time in yyyyMMdd_HHmmss with the invariant
            // culture, so the digits don't depend on the server locale.
            return ExcelContentResult.Create(bytes, "TemplateLembarKerjaList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
