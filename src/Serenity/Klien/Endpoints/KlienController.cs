/*
 * Serves the customer (Klien) service endpoints, passing each call to an injected handler. Create,
 * Update and Delete also save a LogNote row through a second save handler on the same unit of
 * work, so the entry and the change share one transaction. Retrieve and List only read, and
 * ListExcel reuses List to build an .xlsx download.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Endpoints
{
    using Microsoft.AspNetCore.Mvc;
    using Serenity;
    using Serenity.Abstractions;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Services;
    using Serenity.Reporting;
    using Serenity.Web;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    
    /// <summary>
    /// The [action] token gives each public method its own route, such as
    /// Services/ENotaris/Klien/Create.
    /// </summary>
    [Route("Services/ENotaris/Klien/[action]")]
    [ConnectionKey(typeof(Serenity.Klien.KlienRow)), ServiceAuthorize(typeof(Serenity.Klien.KlienRow))]
    public class KlienController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(Serenity.Klien.KlienRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<Serenity.Klien.KlienRow> request, [FromServices] IKlienSaveHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {
            // The save runs first because the new id only exists in the response; int.Parse then
            // needs that id to print as a whole number, or it throws and no log is saved.
            var response = handler.Create(uow, request);
            var logSaveRequest = new SaveRequest<Serenity.LogNote.LogNoteRow>();
            logSaveRequest.Entity = new Serenity.LogNote.LogNoteRow(){
                NmMenu      = "Pelanggan",
                IdModul     = int.Parse(response.EntityId.ToString()),
                Aktivitas   = "Tambah Pelanggan",
                Comment     = "Berhasil Menambahkan Pelanggan",
                Type        = "log"
            };
            handlerLog.Create(uow, logSaveRequest);
            return response;
        }
        
        [HttpPost, AuthorizeUpdate(typeof(Serenity.Klien.KlienRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<Serenity.Klien.KlienRow> request, [FromServices] IKlienSaveHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {
            // Unlike Create, the log is saved before the update, with the id taken from the
            // request, so an unparseable EntityId fails before the row is touched.
            var logSaveRequest = new SaveRequest<Serenity.LogNote.LogNoteRow>();
            logSaveRequest.Entity = new Serenity.LogNote.LogNoteRow(){
                NmMenu      = "Pelanggan",
                IdModul     = int.Parse(request.EntityId.ToString()),
                Aktivitas   = "Edit Pelanggan",
                Comment     = "Berhasil Mengedit Pelanggan",
                Type        = "log"
            };
            handlerLog.Create(uow, logSaveRequest);
            return handler.Update(uow, request);
        }
        
        [HttpPost, AuthorizeDelete(typeof(Serenity.Klien.KlienRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IKlienDeleteHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {
            // As in Update, the id comes from the request and the log precedes the delete.
            var logSaveRequest = new SaveRequest<Serenity.LogNote.LogNoteRow>();
            logSaveRequest.Entity = new Serenity.LogNote.LogNoteRow(){
                NmMenu      = "Pelanggan",
                IdModul     = int.Parse(request.EntityId.ToString()),
                Aktivitas   = "Hapus Pelanggan",
                Comment     = "Berhasil Menghapus Pelanggan",
                Type        = "log"
            };
            handlerLog.Create(uow, logSaveRequest);
            return handler.Delete(uow, request);
        }
        
        [HttpPost]
        public RetrieveResponse<Serenity.Klien.KlienRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IKlienRetrieveHandler handler)
        {
            // Reads use a plain connection, not a unit of work, and write no log.
            return handler.Retrieve(connection, request);
        }
        
        [HttpPost]
        public ListResponse<Serenity.Klien.KlienRow> List(IDbConnection connection, ListRequest request, [FromServices] IKlienListHandler handler)
        {
            return handler.List(connection, request);
        }
        
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IKlienListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var response = List(connection, request, handler);

            // Only the listed entities are exported, laid out by KlienColumns and narrowed to the
            // client's ExportColumns.
            var bytes = exporter.Export(response.Entities, typeof(Serenity.Klien.Columns.KlienColumns), request.ExportColumns);

            // Local time formatted with the invariant culture keeps the yyyyMMdd_HHmmss layout on
            // any server culture.
            return ExcelContentResult.Create(bytes, "KlienList_" + 
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
