/*
 * Forwards HTTP actions for MenuAktaRow records to injected handlers, with no added logic or
 * logging. Create and Update run inside a unit of work, Delete goes through the delete handler,
 * and Retrieve and List use a plain connection. The Excel export turns the entities from List into
 * a workbook laid out by MenuAktaColumns.
 */
using System;
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.MenuAktaRow;

namespace Serenity.LembarKerja.Endpoints
{
    /// <summary>
    /// Routes resolve to Services/ENotaris/MenuAkta/{ActionName}; the connection and the base
    /// permission are taken from MenuAktaRow.
    /// </summary>
    [Route("Services/ENotaris/MenuAkta/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class MenuAktaController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IMenuAktaSaveHandler handler)
        {
            // Create and update share one save handler.
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IMenuAktaSaveHandler handler)
        {
            return handler.Update(uow, request);
        }
        
        /// <summary>
        /// The action-level delete permission applies on top of the class-level check, so both must
        /// pass.
        /// </summary>
        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IMenuAktaDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }
        
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IMenuAktaRetrieveHandler handler)
        {
            // Read actions take a plain connection, not a unit of work, and pass the request
            // through unchanged.
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IMenuAktaListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IMenuAktaListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(Serenity.LembarKerja.Columns.MenuAktaColumns),
                request.ExportColumns);

            // The export file name gets a server-local timestamp formatted with the invariant
            // culture, so its digits do not depend on the server locale.
            return Serenity.Web.ExcelContentResult.Create(bytes, "MenuAktaList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
