/*
 * Serves create, update, delete, retrieve, list, next-number and Excel-export endpoints for
 * LembarKerjaRow records. Each write action also builds a LogNoteRow with menu name "Lembar Kerja"
 * and a fixed label of Tambah, Edit or Hapus. It saves that note through the log-note handler in
 * the same unit of work as the row change. Create logs after saving so it can use the new id,
 * while Update and Delete log first, using the id in the request. GetNextNumber passes the
 * signed-in user's numeric identifier on to its handler.
 */
using System;
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Extensions;
using Serenity.Reporting;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.LembarKerjaRow;

namespace Serenity.LembarKerja.Endpoints
{
    /// <summary>
    /// Routes resolve to Services/ENotaris/LembarKerja/{ActionName}, and the connection and base
    /// permission are taken from LembarKerjaRow.
    /// </summary>
    [Route("Services/ENotaris/LembarKerja/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class LembarKerjaController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] ILembarKerjaSaveHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {
            // The save has to run first, because result.EntityId is the only source of the new
            // record's id.
            var result = handler.Create(uow, request);

            SaveRequest<LogNote.LogNoteRow> saveRequestLog = new SaveRequest<LogNote.LogNoteRow> { };
            LogNote.LogNoteRow logNote = new LogNote.LogNoteRow { };

            logNote.NmMenu = "Lembar Kerja";
            // EntityId is parsed through its text form, e.g. 17 gives "17" and then 17; a
            // non-numeric value, or one outside int range, makes int.Parse throw after the save.
            logNote.IdModul = int.Parse(result.EntityId.ToString());
            logNote.Aktivitas = "Tambah Lembar Kerja";
            logNote.Comment = "Berhasil Menambahkan Lembar Kerja";
            logNote.Type = "log";

            saveRequestLog.Entity = logNote;
            handlerLog.Create(uow, saveRequestLog);

            return result;
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] ILembarKerjaSaveHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {

            // The note is saved before handler.Update and keyed on request.EntityId.
            SaveRequest<LogNote.LogNoteRow> saveRequestLog = new SaveRequest<LogNote.LogNoteRow> { };
            LogNote.LogNoteRow logNote = new LogNote.LogNoteRow { };

            logNote.NmMenu = "Lembar Kerja";
            logNote.IdModul = int.Parse(request.EntityId.ToString());
            logNote.Aktivitas = "Edit Lembar Kerja";
            logNote.Comment = "Berhasil Mengedit Lembar Kerja";
            logNote.Type = "log";

            saveRequestLog.Entity = logNote;
            handlerLog.Create(uow, saveRequestLog);

            return handler.Update(uow, request);
        }
        
        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] ILembarKerjaDeleteHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {

            // The label here is fixed, so unlike the Keuangan delete there is no lookup of the
            // stored row before the note is written.
            SaveRequest<LogNote.LogNoteRow> saveRequestLog = new SaveRequest<LogNote.LogNoteRow> { };
            LogNote.LogNoteRow logNote = new LogNote.LogNoteRow { };

            logNote.NmMenu = "Lembar Kerja";
            logNote.IdModul = int.Parse(request.EntityId.ToString());
            logNote.Aktivitas = "Hapus Lembar Kerja";
            logNote.Comment = "Berhasil Menghapus Lembar Kerja";
            logNote.Type = "log";

            saveRequestLog.Entity = logNote;
            handlerLog.Create(uow, saveRequestLog);

            return handler.Delete(uow, request);
        }
        
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] ILembarKerjaRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] ILembarKerjaListHandler handler)
        {
            return handler.List(connection, request);
        }

        public GetNextNumberResponse GetNextNumber(IDbConnection connection, GetNextNumberRequest request,
            [FromServices] ILembarKerjaGetNextNumberHandler handler)
        {
            // The current user's identifier claim is parsed as an int and passed to the handler; a
            // missing or non-numeric identifier makes int.Parse throw before the handler is
            // reached.
            return handler.GetNextNumber(connection, request, int.Parse(User.GetIdentifier()));
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] ILembarKerjaListHandler handler, [FromServices] IExcelExporter exporter)
        {
            // Reuses List so the export covers the same rows; LembarKerjaColumns defines the
            // exportable columns, and the file name gets an invariant-culture timestamp.
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(Serenity.LembarKerja.Columns.LembarKerjaColumns),
                request.ExportColumns);

            return Serenity.Web.ExcelContentResult.Create(bytes, "LembarKerjaList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
