/*
 * Exposes the Kabkota service actions under Services/ENotaris/Kabkota, and each action passes its
 * request straight to an injected handler interface. Create, Update and Delete run inside a unit
 * of work and add per-action permission attributes. Retrieve, List and ListExcel read through a
 * plain connection and rely only on the class-level ServiceAuthorize. ListExcel calls List itself
 * and turns the returned entities into a spreadsheet.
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

namespace Serenity.Klien.Kabkota.Endpoints
{
    [Route("Services/ENotaris/Kabkota/[action]")]
    [ConnectionKey(typeof(KabkotaRow)), ServiceAuthorize(typeof(KabkotaRow))]
    public class KabkotaController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(KabkotaRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<KabkotaRow> request, [FromServices] IKabkotaSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(KabkotaRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<KabkotaRow> request, [FromServices] IKabkotaSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(KabkotaRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IKabkotaDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<KabkotaRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IKabkotaRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<KabkotaRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IKabkotaListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection,
            ListRequest request, [FromServices] IKabkotaListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Going through List means the export sees exactly the rows the same ListRequest would
            // return to the grid.
            var data = List(connection, request, handler).Entities;
            // KabkotaColumns sets which columns and headers the sheet can have, and
            // request.ExportColumns narrows that set.
            var bytes = exporter.Export(data, typeof(Columns.KabkotaColumns), request.ExportColumns);
            // The name uses local server time in the invariant culture, so it reads KabkotaList_
            // plus yyyyMMdd_HHmmss plus .xlsx.
            return ExcelContentResult.Create(bytes, "KabkotaList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
