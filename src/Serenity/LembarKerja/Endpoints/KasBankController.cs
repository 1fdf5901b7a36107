/*
 * Serves KasBank rows as JSON actions under Services/ENotaris/KasBank and hands each action to an
 * injected handler. Create, Update and Delete also write an audit entry through the LogNote save
 * handler in the same unit of work. That entry carries the menu name, an activity text and the
 * record id. Retrieve, List and the Excel export only read, and they write no log entry.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.LogNote;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using MyRow = Serenity.LembarKerja.KasBankRow;

namespace Serenity.LembarKerja.Endpoints
{
    [Route("Services/ENotaris/KasBank/[action]")]
    [Data.ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class KasBankController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IKasBankSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // The row is created first because its new id exists only in the response. That id
            // must format as an integer: int.Parse turns EntityId 42 into IdModul 42 and throws on
            // anything else.
            var response = handler.Create(uow, request);
            var log = new SaveRequest<LogNoteRow>();
            log.Entity = new LogNoteRow { NmMenu = "Kas Dan Bank", IdModul = int.Parse(response.EntityId.ToString()), Aktivitas = "Tambah Kas Dan Bank", Comment = "Berhasil Menambahkan Kas Dan Bank", Type = "log" };
            handlerLog.Create(uow, log);
            return response;
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IKasBankSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // Unlike Create, the log entry is created before the update runs, and it takes its id
            // from the request rather than from a response.
            var log = new SaveRequest<LogNoteRow>();
            log.Entity = new LogNoteRow { NmMenu = "Kas Dan Bank", IdModul = int.Parse(request.EntityId.ToString()), Aktivitas = "Edit Kas Dan Bank", Comment = "Berhasil Mengedit Kas Dan Bank", Type = "log" };
            handlerLog.Create(uow, log);
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IKasBankDeleteHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // This follows the same order as Update: the delete log entry is queued before the row
            // is deleted, and the request's EntityId must parse as an integer.
            var log = new SaveRequest<LogNoteRow>();
            log.Entity = new LogNoteRow { NmMenu = "Kas Dan Bank", IdModul = int.Parse(request.EntityId.ToString()), Aktivitas = "Hapus Kas Dan Bank", Comment = "Berhasil Menghapus Kas Dan Bank", Type = "log" };
            handlerLog.Create(uow, log);
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IKasBankRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IKasBankListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IKasBankListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Export reuses List, so the spreadsheet holds the same rows the list action would
            // return, laid out by KasBankColumns.
            var response = List(connection, request, handler);
            byte[] bytes = exporter.Export(response.Entities, typeof(Columns.KasBankColumns), request.ExportColumns);
            return ExcelContentResult.Create(bytes, "KasBankList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
