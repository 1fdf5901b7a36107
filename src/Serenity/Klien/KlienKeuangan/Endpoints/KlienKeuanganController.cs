/*
 * Exposes create, update, delete, retrieve, list and Excel export services for bank and leasing
 * records, each passed to an injected handler. Create, update and delete also write a log note
 * through a second handler in the same unit of work, so the note shares that request's
 * transaction. Retrieve and list take only a connection. The Excel export reuses List, so it
 * returns exactly the rows the grid would show, with the same tenant filter.
 */
using System;
using System.Data;
using System.Globalization;
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using LogNoteRow = Serenity.LogNote.LogNoteRow;
using Serenity.LogNote;

namespace Serenity.Klien.KlienKeuangan.Endpoints
{
    [Route("Services/ENotaris/KlienKeuangan/[action]")]
    [ConnectionKey(typeof(KlienKeuanganRow))]
    [ServiceAuthorize(typeof(KlienKeuanganRow))]
    public class KlienKeuanganController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(KlienKeuanganRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<KlienKeuanganRow> request,
            [FromServices] IKlienKeuanganSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            
            // Execution main handler
            var response = handler.Create(uow, request);

            // Save Log Note
            var req = new SaveRequest<LogNoteRow>();
            var log = new LogNoteRow();
            log.NmMenu = "Bank & Leasing";
            // EntityId is the id assigned by the insert. Int32.Parse throws if its text is not a
            // whole number.
            log.IdModul = Int32.Parse(response.EntityId.ToString());
            log.Aktivitas = "Tambah Bank/Leasing";
            log.Comment = "Berhasil Menambahkan Bank/Leasing";
            log.Type = "log";
            req.Entity = log;
            handlerLog.Create(uow, req);
            // End save log note

            return response;
        }

        [HttpPost, AuthorizeUpdate(typeof(KlienKeuanganRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<KlienKeuanganRow> request,
            [FromServices] IKlienKeuanganSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // Save Log Note
            var req = new SaveRequest<LogNoteRow>();
            var log = new LogNoteRow();
            log.NmMenu = "Bank & Leasing";
            log.IdModul = Int32.Parse(request.EntityId.ToString());
            log.Aktivitas = "Edit Bank/Leasing";
            log.Comment = "Berhasil Mengedit Bank/Leasing";
            log.Type = "log";
            req.Entity = log;
            handlerLog.Create(uow, req);
            // End save log note

            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(KlienKeuanganRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, 
            [FromServices] IKlienKeuanganDeleteHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // Save Log Note
            var req = new SaveRequest<LogNoteRow>();
            var log = new LogNoteRow();
            log.NmMenu = "Bank & Leasing";
            log.IdModul = Int32.Parse(request.EntityId.ToString());
            log.Aktivitas = "Hapus Bank/Leasing";
            log.Comment = "Berhasil Menghapus Bank/Leasing";
            log.Type = "log";
            req.Entity = log;
            handlerLog.Create(uow, req);
            // End save log note

            return handler.Delete(uow, request);
        }

        /// <summary>
        /// Read-only calls get a plain connection instead of a unit of work.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<KlienKeuanganRow> Retrieve(IDbConnection connection, 
            RetrieveRequest request, [FromServices] IKlienKeuanganRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<KlienKeuanganRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IKlienKeuanganListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection,
            ListRequest request, [FromServices] IKlienKeuanganListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Going through List keeps paging, filters and the tenant restriction identical to the
            // grid.
            var response = List(connection, request, handler);
            var bytes = exporter.Export(response.Entities, typeof(Columns.KlienKeuanganColumns), request.ExportColumns);
            // The file name ends with a yyyyMMdd_HHmmss stamp taken from the server's local clock,
            // so repeated exports get distinct names.
            return ExcelContentResult.Create(bytes, "KlienKeuanganList_" + 
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
