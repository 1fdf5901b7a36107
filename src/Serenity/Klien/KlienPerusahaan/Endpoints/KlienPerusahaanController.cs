/*
 * Exposes JSON service actions for company client rows and hands each action to an injected
 * handler. Create, Update and Delete also write a LogNoteRow through the same unit of work, so the
 * log entry commits or rolls back together with the change. Retrieve and List only read over a
 * plain connection. The tenant filtering in the handlers applies to every action.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using System.Data;
using MyRow = Serenity.Klien.KlienPerusahaan.KlienPerusahaanRow;
using System.Collections.Generic;
using System;
using Serenity.Services;
using Serenity.Reporting;
using Serenity.Web;
using Serenity.LogNote;

namespace Serenity.Klien.KlienPerusahaan.Endpoints
{
    /// <summary>
    /// [action] makes each public method name its own URL segment under this prefix.
    /// </summary>
    [Route("Services/ENotaris/KlienPerusahaan/[action]")]
    [ConnectionKey(typeof(MyRow))]
    [ServiceAuthorize(typeof(MyRow))]
    public class KlienPerusahaanController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IKlienPerusahaanSaveHandler handler,[FromServices] ILogNoteSaveHandler handlerLog)
        {
            // The save has to run first because the log's IdModul needs the new EntityId, which
            // exists only after the insert.
            var response =  handler.Create(uow, request);
            // The log shares uow, so a failure here also rolls back the newly created row.
            handlerLog.Create(uow, new SaveRequest<LogNoteRow>
            {
                Entity = new LogNoteRow()
                {
                    NmMenu = "Perusahaan",
                    IdModul = int.Parse(response.EntityId.ToString()),
                    Aktivitas = "Tambah Perusahaan",
                    Comment = "Berhasil Menambahkan Perusahaan",
                    Type ="log"
                }
            });
            return response;
           
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IKlienPerusahaanSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // For updates the log row is written before handler.Update runs. IdModul comes from
            // the request's EntityId rather than from a response.
            handlerLog.Create(uow, new SaveRequest<LogNoteRow>
            {
                Entity = new LogNoteRow()
                {
                    NmMenu = "Perusahaan",
                    IdModul = int.Parse(request.EntityId.ToString()),
                    Aktivitas = "Edit Perusahaan",
                    Comment = "Berhasil Mengedit Perusahaan",
                    Type = "log"
                }
            });
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IKlienPerusahaanDeleteHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            // The delete log entry is also written before the delete runs, and in the same
            // transaction.
            handlerLog.Create(uow, new SaveRequest<LogNoteRow>
            {
                Entity = new LogNoteRow()
                {
                    NmMenu = "Perusahaan",
                    IdModul = int.Parse(request.EntityId.ToString()),
                    Aktivitas = "Hapus Perusahaan",
                    Comment = "Berhasil Menghapus Perusahaan",
                    Type = "log"
                }
            });
            return handler.Delete(uow, request);
        }

        /// <summary>
        /// Retrieve and List take a connection instead of a unit of work because they never write.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IKlienPerusahaanRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IKlienPerusahaanListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Builds an .xlsx download from the same data the grid shows.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection,
            ListRequest request, [FromServices] IKlienPerusahaanListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Calling List reuses the handler's paging, filters and tenant restriction, so the
            // export contains only rows the grid could show.
            var response = List(connection, request, handler);

            // KlienPerusahaanColumns sets the layout, and request.ExportColumns chooses which of
            // those columns appear.
            var bytes = exporter.Export(response.Entities, typeof(Columns.KlienPerusahaanColumns), request.ExportColumns);
            // The timestamp uses server local time in yyyyMMdd_HHmmss with invariant culture,
            // which keeps the digits unlocalized and the file names sortable.
            return ExcelContentResult.Create(bytes, "KlienPerusahaanList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
