/*
 * Exposes create, update, delete, retrieve, list and Excel-export endpoints for KeuanganRow
 * records, and records an audit note for each write. Each write action passes the row to an
 * injected Keuangan handler. In the same unit of work, it also passes a LogNoteRow to the log-note
 * save handler. The note's label comes from the entry's Dk status: Tagihan, Bayar or Penghapusan
 * Piutang. Create and Update take Dk from the incoming entity, while Delete, whose request carries
 * only an id, first reads the stored row to find it. The read and export actions simply forward to
 * the retrieve and list handlers.
 */
using System;
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.KeuanganRow;

namespace Serenity.LembarKerja.Endpoints
{
    /// <summary>
    /// Actions resolve to Services/ENotaris/Keuangan/{ActionName}, so Create answers a POST to
    /// .../Keuangan/Create; the connection key and the base permission check come from KeuanganRow.
    /// </summary>
    [Route("Services/ENotaris/Keuangan/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class KeuanganController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IKeuanganSaveHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {
            // The save runs first because the new record's id, which becomes the note's IdModul,
            // only exists in the response afterwards.
            var result = handler.Create(uow, request);

            SaveRequest<LogNote.LogNoteRow> saveRequestLog = new SaveRequest<LogNote.LogNoteRow> { };
            LogNote.LogNoteRow logNote = new LogNote.LogNoteRow { };

            string aktivitas = "";
            // Maps the Dk status to a label; a Dk that matches none of the three cases leaves
            // aktivitas empty, so the note reads just "Tambah ".
            if (request.Entity.Dk == Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.Tagihan) {
                aktivitas = "Tagihan";
            } else if (request.Entity.Dk == Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.Bayar) {
                aktivitas = "Bayar";
            } else if (request.Entity.Dk == Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.HapusPiutang) {
                aktivitas = "Penghapusan Piutang";
            }

            logNote.NmMenu = "Keuangan";
            // EntityId is an object, so it is turned into text and parsed, e.g. 42 becomes "42"
            // and then 42; text that is not an integer in int range makes int.Parse throw after
            // the save has already run.
            logNote.IdModul = int.Parse(result.EntityId.ToString());
            // For example, a Bayar entry gives Aktivitas "Tambah Bayar" and Comment "Berhasil
            // Menambahkan Bayar".
            logNote.Aktivitas = "Tambah " + aktivitas;
            logNote.Comment = "Berhasil Menambahkan " + aktivitas;
            logNote.Type = "log";

            saveRequestLog.Entity = logNote;
            // The note is written through the same uow as the Keuangan row, so both writes belong
            // to one unit of work.
            handlerLog.Create(uow, saveRequestLog);

            return result;
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IKeuanganSaveHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {

            // Unlike Create, this builds and saves the note before handler.Update runs, keyed on
            // the id supplied in the request rather than one returned by the handler.
            SaveRequest<LogNote.LogNoteRow> saveRequestLog = new SaveRequest<LogNote.LogNoteRow> { };
            LogNote.LogNoteRow logNote = new LogNote.LogNoteRow { };

            string aktivitas = "";
            // Dk is read from the submitted entity, so the label reflects the status being saved,
            // not the one stored before the edit.
            if (request.Entity.Dk == Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.Tagihan) {
                aktivitas = "Tagihan";
            } else if (request.Entity.Dk == Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.Bayar) {
                aktivitas = "Bayar";
            } else if (request.Entity.Dk == Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.HapusPiutang) {
                aktivitas = "Penghapusan Piutang";
            }

            logNote.NmMenu = "Keuangan";
            logNote.IdModul = int.Parse(request.EntityId.ToString());
            logNote.Aktivitas = "Edit " + aktivitas;
            logNote.Comment = "Berhasil Mengedit " + aktivitas;
            logNote.Type = "log";

            saveRequestLog.Entity = logNote;
            handlerLog.Create(uow, saveRequestLog);

            return handler.Update(uow, request);
        }
        
        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IKeuanganDeleteHandler handler, [FromServices] Serenity.LogNote.ILogNoteSaveHandler handlerLog)
        {
            // DeleteRequest holds only an id, so the stored row is read through a separate MySQL
            // connection on the default connection string, outside uow, to learn its Dk; this read
            // must come before handler.Delete removes the row.
            using (var conDef = new MySql.Data.MySqlClient.MySqlConnection(SerenityInduk.Cfg.KoneksiDefault))
            {
                conDef.Open();
                MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("select * from keuangan where Id = @Id", conDef);
                cmd.Parameters.AddWithValue("@Id", int.Parse(request.EntityId.ToString()));
                MySql.Data.MySqlClient.MySqlDataReader r = cmd.ExecuteReader();
                // The result of Read is not checked, so the code expects the id to match an
                // existing row.
                r.Read();
                int Dk = 0;
                // A database NULL turns into an empty string here, which leaves Dk at 0.
                if (r["Dk"].ToString() != "") {
                    Dk = int.Parse(r["Dk"].ToString());
                }
                conDef.Close();

                SaveRequest<LogNote.LogNoteRow> saveRequestLog = new SaveRequest<LogNote.LogNoteRow> { };
                LogNote.LogNoteRow logNote = new LogNote.LogNoteRow { };

                string aktivitas = "";
                // Dk is a plain int at this point, so each enum member is cast before comparing.
                if (Dk == (int)Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.Tagihan) {
                    aktivitas = "Tagihan";
                } else if (Dk == (int)Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.Bayar) {
                    aktivitas = "Bayar";
                } else if (Dk == (int)Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum.HapusPiutang) {
                    aktivitas = "Penghapusan Piutang";
                }

                logNote.NmMenu = "Keuangan";
                logNote.IdModul = int.Parse(request.EntityId.ToString());
                logNote.Aktivitas = "Hapus " + aktivitas;
                logNote.Comment = "Berhasil Menghapus " + aktivitas;
                logNote.Type = "log";

                saveRequestLog.Entity = logNote;
                handlerLog.Create(uow, saveRequestLog);
                
                // As in Update, the log note is saved before the delete handler runs, and both use
                // the same uow.
                return handler.Delete(uow, request);
            }
        }
        
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IKeuanganRetrieveHandler handler)
        {
            // Read-only actions take a plain connection rather than a unit of work and hand the
            // request straight to the handler.
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IKeuanganListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IKeuanganListHandler handler, [FromServices] IExcelExporter exporter)
        {
            // Reuses List so the export contains the same rows List would return; KeuanganColumns
            // defines the exportable columns and ExportColumns picks among them.
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(Serenity.LembarKerja.Columns.KeuanganColumns),
                request.ExportColumns);

            // The timestamp is server-local time formatted with the invariant culture, so the
            // yyyyMMdd_HHmmss digits do not vary with the server locale.
            return Serenity.Web.ExcelContentResult.Create(bytes, "KeuanganList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
