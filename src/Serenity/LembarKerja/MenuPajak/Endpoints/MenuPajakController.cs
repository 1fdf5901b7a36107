/*
 * Exposes the MenuPajakRow CRUD, list and Excel export services under
 * "Services/MenuPajak/MenuPajak/[action]". Each action hands the request to a handler interface
 * taken from dependency injection. Writes receive an IUnitOfWork, and reads receive only an
 * IDbConnection. Every action requires the row's service permission, and create, update and delete
 * also require their own row permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;
using System.IO;
using MyRow = Serenity.LembarKerja.MenuPajak.MenuPajakRow;

namespace Serenity.LembarKerja.MenuPajak.Endpoints
{
    [Route("Services/MenuPajak/MenuPajak/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class MenuPajakController : ServiceEndpoint
    {
        /// <summary>
        /// Create and Update use the same save handler type, and the handler's Create or Update
        /// method decides whether the row is inserted or changed.
        /// </summary>
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMenuPajakSaveHandler handler)
        {
           
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMenuPajakSaveHandler handler)
        {
            
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMenuPajakDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        /// <summary>
        /// Retrieve and List have no extra authorize attribute, so the class-level ServiceAuthorize
        /// is the only permission check they get.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMenuPajakRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IMenuPajakListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Builds the export from the same List call, so the Excel file reflects the request's
        /// filters and sorting.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IMenuPajakListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var result = List(connection, request, handler);
            // The columns type gives the exporter its headers and formats, and
            // request.ExportColumns selects which of those columns appear.
            var bytes = exporter.Export(result.Entities, typeof(Columns.MenuPajakColumns), request.ExportColumns);

            // InvariantCulture keeps the file-name stamp in fixed digits, for example
            // MenuPajakList_yyyyMMdd_HHmmss.xlsx, whatever the server culture, and uses local
            // server time.
            return ExcelContentResult.Create(bytes, "MenuPajakList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
