/*
 * Exposes create, update, delete, retrieve, list and Excel export services for notary profiles.
 * Each operation hands off to an injected handler. Create, update and delete also write a
 * LogNoteRow with NmMenu "Setting" through the log-note save handler. The log write and the
 * profile change share the same unit of work. ListExcel reuses List and feeds its entities to the
 * exporter.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.LogNote;
using Serenity.ProfileNotaris.Columns;
using Serenity.Reporting;
using Serenity.ProfileNotaris.Endpoints;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MyRow = Serenity.ProfileNotaris.ProfileNotarisRow;

namespace Serenity.ProfileNotaris.Endpoints
{
    [Route("Services/ENotaris/ProfileNotaris/[action]"), ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class ProfileNotarisController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices]IProfileNotarisSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // The log is written after the create because it needs the new record's id, and that
            // id exists only once the handler has returned its response.
            var response = handler.Create( uow,request);
            var log = new SaveRequest<LogNoteRow>();
            LogNoteRow logNote = new LogNoteRow();
            logNote.NmMenu = "Setting";
            // The entity id must parse as an int, so a non-numeric key throws here.
            logNote.IdModul = int.Parse(response.EntityId.ToString());
            logNote.Aktivitas = "Tambah Setting";
            logNote.Comment = "Berhasil Menambahkan Setting";
            logNote.Type = "log";
            log.Entity = logNote;
            handlerLog.Create(uow, log);
            return response;
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices]IProfileNotarisSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // Unlike Create, the id is already in the request, so the log is added before the
            // update. Both writes run in the same unit of work.
            var log = new SaveRequest<LogNoteRow>();
            LogNoteRow logNote = new LogNoteRow();
            logNote.NmMenu = "Setting";
            // A null EntityId makes ToString throw, and a non-integer id makes int.Parse throw,
            // before the update runs.
            logNote.IdModul = int.Parse(request.EntityId.ToString());
            logNote.Aktivitas = "Edit Setting";
            logNote.Comment = "Berhasil Mengedit Setting";
            logNote.Type = "log";
            log.Entity = logNote;
            handlerLog.Create(uow, log);
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices]IProfileNotarisDeleteHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // Delete logs through the save handler for LogNoteRow, not a delete handler, because
            // it adds a log record. The log is written before the profile is removed.
            var log = new SaveRequest<LogNoteRow>();
            LogNoteRow logNote = new LogNoteRow();
            logNote.NmMenu = "Setting";
            logNote.IdModul = int.Parse(request.EntityId.ToString());
            logNote.Aktivitas = "Hapus Setting";
            logNote.Comment = "Berhasil Menghapus Setting";
            logNote.Type = "log";
            log.Entity = logNote;
            handlerLog.Create(uow, log);
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices]IProfileNotarisRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices]IProfileNotarisListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices]IProfileNotarisListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var response = List(connection, request, handler);
            // Exports the listed entities in the layout of ProfileNotarisColumns. Only the columns
            // named in request.ExportColumns are included.
            var bytes = exporter.Export(response.Entities, typeof(ProfileNotarisColumns), request.ExportColumns);
            // The file name carries the server's local time in yyyyMMdd_HHmmss form, so exports
            // made in different seconds get different names.
            return ExcelContentResult.Create(bytes, "ProfileNotarisList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
