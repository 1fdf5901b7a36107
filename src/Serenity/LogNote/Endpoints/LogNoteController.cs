/*
 * Exposes the LogNote service endpoints under Services/LogNote/LogNote/{action}, each passing the
 * request to an injected handler on the row's connection key. Create, Update and Delete add
 * per-action permission checks on top of the class-level ServiceAuthorize, while Retrieve and List
 * rely on that class-level check alone. ListExcel reuses List, so the export goes through the same
 * handler logic as the grid.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using Serenity.Reporting;
using System.Data;
using Serenity.Web;
using System;
using System.Collections.Generic;

namespace Serenity.LogNote.Endpoints
{
    [Route("Services/LogNote/LogNote/[action]"), ConnectionKey(typeof(LogNoteRow)), ServiceAuthorize(typeof(LogNoteRow))]
    public class LogNoteController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(LogNoteRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<LogNoteRow> request,
            [FromServices] ILogNoteSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(LogNoteRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<LogNoteRow> request,
            [FromServices] ILogNoteSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(LogNoteRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] ILogNoteDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<LogNoteRow> Retrieve(IDbConnection connection,
            RetrieveRequest request, [FromServices] ILogNoteRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<LogNoteRow> List(IDbConnection connection,
            ListRequest request, [FromServices] ILogNoteListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection,
            ListRequest request, [FromServices] ILogNoteListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Runs the normal list path, so the export holds the same rows the List action would
            // return for this request.
            var response = List(connection, request, handler);

            // Column order and formatting come from LogNoteColumns, and request.ExportColumns
            // picks which of those columns go into the sheet.
            var bytes = exporter.Export(response.Entities, typeof(Columns.LogNoteColumns), request.ExportColumns);
            // The file name uses local time in yyyyMMdd_HHmmss form with the invariant culture, so
            // its digits don't vary with the server's locale.
            return ExcelContentResult.Create(bytes, "LogNoteList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
