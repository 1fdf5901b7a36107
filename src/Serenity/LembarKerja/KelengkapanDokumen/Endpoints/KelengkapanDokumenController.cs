/*
 * Exposes the KelengkapanDokumen service endpoints under Services/ENotaris/KelengkapanDokumen, one
 * route per action name. Each action hands its request to an injected handler. Writes run inside a
 * unit of work and reads use a plain connection. ListExcel reuses List to fetch the entities, then
 * turns them into a spreadsheet laid out by KelengkapanDokumenColumns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenRow>;
using MyRow = Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenRow;

namespace Serenity.LembarKerja.KelengkapanDokumen.Endpoints
{
    /// <summary>
    /// The connection and the base service permission both come from the row type. The create,
    /// update and delete actions add their own per-operation checks on top of it.
    /// </summary>
    [Route("Services/ENotaris/KelengkapanDokumen/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class KelengkapanDokumenController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices]IKelengkapanDokumenSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices]IKelengkapanDokumenSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices]IKelengkapanDokumenDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices]IKelengkapanDokumenRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public MyResponse List(IDbConnection connection, MyRequest request, [FromServices]IKelengkapanDokumenListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// ListExcel carries no HttpPost attribute. It exports only the columns named in
        /// request.ExportColumns, and the file name carries the local time as year, month, day, an
        /// underscore, then hours, minutes and seconds, formatted with the invariant culture.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, MyRequest request,
            [FromServices]IKelengkapanDokumenListHandler handler, [FromServices]IExcelExporter exporter)
        {
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(Columns.KelengkapanDokumenColumns), request.ExportColumns);
            return ExcelContentResult.Create(bytes, "KelengkapanDokumenList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
