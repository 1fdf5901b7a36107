/*
 * Exposes partner create, update, delete, retrieve, list and Excel export as service actions, each
 * handing the work to an injected handler. The three write actions also save a log-note row
 * through the log-note save handler on the same unit of work, tagged with the partner id and an
 * activity text. Create writes its log after saving, because the id only exists then. Update and
 * Delete write their log first, using the id from the request. Listing and export share the list
 * handler, so both get its tenant filtering.
 */
namespace Serenity.Partner.Endpoints
{
    using Microsoft.AspNetCore.Mvc;
    using Serenity.Partner;
    using Serenity.Reporting;
    using Serenity.Services;
    using Serenity.Web;
    using Serenity.Data;
    using System;
    using System.Data;
    using MyRow = Serenity.Partner.PartnerRow;
    using System.Globalization;
    using SerenityInduk;

    [Route("Services/ENotaris/Partner/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class PartnerController : ServiceEndpoint
    {              
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices]IPartnerSaveHandler handler, [FromServices]LogNote.ILogNoteSaveHandler handlerLog)
        {
            // The new id is read back from result.EntityId, and Int32.Parse below throws if it is
            // not an integer string.
            var result = handler.Create(uow, request);
            
            //---Log Note---
            SaveRequest<LogNote.LogNoteRow> reqLog = new SaveRequest<LogNote.LogNoteRow>();
            reqLog.Entity = new LogNote.LogNoteRow() { NmMenu = "Partner", IdModul = Int32.Parse(result.EntityId.ToString()), Aktivitas = "Tambah Partner", Comment = "Berhasil Menambahkan Partner", Type = "log"};
            handlerLog.Create(uow, reqLog);
            //---END---

            return result;
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices]IPartnerSaveHandler handler, [FromServices]LogNote.ILogNoteSaveHandler handlerLog)
        {
            //---Log Note---
            SaveRequest<LogNote.LogNoteRow> reqLog = new SaveRequest<LogNote.LogNoteRow>();
            // Written before handler.Update runs. request.EntityId must be non-null and parse as
            // an integer, otherwise this throws before any save.
            reqLog.Entity = new LogNote.LogNoteRow() { NmMenu = "Partner", IdModul = Int32.Parse(request.EntityId.ToString()), Aktivitas = "Edit Partner", Comment = "Berhasil Mengedit Partner", Type = "log" };
            handlerLog.Create(uow, reqLog);
            //---END---

            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices]IPartnerDeleteHandler handler, [FromServices]LogNote.ILogNoteSaveHandler handlerLog)
        {
            //---Log Note---
            SaveRequest<LogNote.LogNoteRow> reqLog = new SaveRequest<LogNote.LogNoteRow>();
            // As in Update, the log row is created before the delete handler runs its tenant
            // check.
            reqLog.Entity = new LogNote.LogNoteRow() { NmMenu = "Partner", IdModul = Int32.Parse(request.EntityId.ToString()), Aktivitas = "Hapus Partner", Comment = "Berhasil Menghapus Partner", Type = "log" };
            handlerLog.Create(uow, reqLog);
            //---END---

            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices]IPartnerRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices]IPartnerListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection,
            ListRequest request, [FromServices]IPartnerListHandler handler, [FromServices]IExcelExporter exporter)
        {
            // Reuses List, so the export holds the same tenant-filtered rows that the grid would
            // get for the same request.
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(Columns.PartnerColumns), request.ExportColumns);
            // The file name is PartnerList_ plus the server's local time in yyyyMMdd_HHmmss
            // format, formatted with the invariant culture so the digits do not depend on the
            // server's culture.
            return ExcelContentResult.Create(bytes, "PartnerList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
