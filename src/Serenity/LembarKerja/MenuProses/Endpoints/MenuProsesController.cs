/*
 * Exposes services under Services/MenuProses/MenuProses/{action}; each action hands its request to
 * an injected handler and returns that handler's response. Create, Update and Delete receive a
 * unit of work and need the matching permission on top of the class-level ServiceAuthorize.
 * Retrieve and List receive a plain connection opened with MenuProsesRow's connection key.
 * ListExcel builds on List, so the export sees the same rows the grid would.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System.Collections.Generic;
using System.Globalization;

namespace Serenity.LembarKerja.MenuProses.Endpoints
{
    using MyRow = MenuProsesRow;

    [Route("Services/MenuProses/MenuProses/[action]")]
    [ConnectionKey(typeof(MenuProsesRow)), ServiceAuthorize(typeof(MenuProsesRow))]
    public class MenuProsesController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MenuProsesRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMenuProsesSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MenuProsesRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMenuProsesSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MenuProsesRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMenuProsesDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMenuProsesRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMenuProsesListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IMenuProsesListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            var response = List(connection, request, handler);
            // Rows are laid out with MenuProsesColumns, and the request's ExportColumns selects
            // which of those columns go into the file.
            var bytes = exporter.Export(response.Entities, typeof(Columns.MenuProsesColumns),
                request.ExportColumns);
            // The file name stamps the server's local time, formatted in invariant culture as
            // year-month-day, an underscore, then hour-minute-second.
            return ExcelContentResult.Create(bytes, "MenuProsesList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
