/*
 * Exposes the template service endpoints under Services/ENotaris/Template, and each one hands its
 * work to an injected handler. Create, Update and Delete also add a LogNoteRow through the log
 * save handler within the same unit of work, tagged with the menu name "Template Akta" and the
 * template id. Retrieve and List write no log. ListExcel reuses List and turns the returned
 * entities into an Excel file laid out by TemplateColumns.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.ComponentModel;
using System.Data;
using MyRow = Serenity.Template.TemplateRow;
using Serenity.Services;
using System.Collections.Generic;
using Serenity.Reporting;
using Serenity.Template.Columns;
using System;
using Serenity.Web;
using Serenity.LogNote;

namespace Serenity.Template.Endpoints
{
    [Route("Services/ENotaris/Template/[action]"), ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class TemplateController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITemplateSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            /*Draf Log Note*/
            var result = handler.Create(uow, request);
            // Create saves first because the new id exists only after the insert. result.EntityId
            // then supplies IdModul, and int.Parse throws if that id's text is not an integer.
            var log = new LogNoteRow()
            {
                NmMenu = "Template Akta", /*DMenu*/
                IdModul = int.Parse(result.EntityId.ToString()), /*Id*/
                Aktivitas = "Tambah Template Akta", /*DS*/
                Comment = "Berhasil Menambahkan Template Akta", /*Ket*/
                Type = "log"
            };

            var logRequest = new SaveRequest<LogNoteRow>
            {
                Entity = log
            };

            // The log note goes through the same unit of work as the template, so both writes
            // belong to the caller's single unit of work.
            handlerLog.Create(uow, logRequest);
            /*Draf Log Note*/

            return result;
        }
        /// <summary>
        /// Update builds and saves its log entry before the template is saved, so IdModul comes
        /// from request.EntityId. A null EntityId makes ToString throw before either write happens.
        /// </summary>
        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITemplateSaveHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            /*Draf Log Note*/
            var log = new LogNoteRow()
            {
                NmMenu = "Template Akta", /*DMenu*/
                IdModul = int.Parse(request.EntityId.ToString()), /*Id*/
                Aktivitas = "Edit Template Akta", /*DS*/
                Comment = "Berhasil Mengedit Template Akta", /*Ket*/
                Type = "log"
            };

            var logRequest = new SaveRequest<LogNoteRow>
            {
                Entity = log
            };

            handlerLog.Create(uow, logRequest);
            /*Draf Log Note*/

            return handler.Update(uow, request);
        }
        /// <summary>
        /// Delete also writes its log entry before the delete handler runs, taking the id from the
        /// request rather than from the delete result.
        /// </summary>
        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ITemplateDeleteHandler handler, [FromServices] ILogNoteSaveHandler handlerLog)
        {
            /*Draf Log Note*/
            var log = new LogNoteRow()
            {
                NmMenu = "Template Akta", /*DMenu*/
                IdModul = int.Parse(request.EntityId.ToString()), /*Id*/
                Aktivitas = "Hapus Template Akta", /*DS*/
                Comment = "Berhasil Menghapus Template Akta", /*Ket*/
                Type = "log"
            };

            var logRequest = new SaveRequest<LogNoteRow>
            {
                Entity = log
            };

            handlerLog.Create(uow, logRequest);
            /*Draf Log Note*/

            return handler.Delete(uow, request);
        }
        /// <summary>
        /// Retrieve and List only pass the request to their handlers, and no log note is written
        /// for reads.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ITemplateRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }
        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] ITemplateListHandler handler)
        {
            return handler.List(connection, request);
        }
        /// <summary>
        /// ListExcel calls List with the same request, so the request's filters and sorting shape
        /// the exported rows, and request.ExportColumns chooses which TemplateColumns appear.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] ITemplateListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var response = List(connection, request, handler);
            var bytes = exporter.Export(response.Entities, typeof(TemplateColumns), request.ExportColumns);
            // The file name includes the server's local time in yyyyMMdd_HHmmss form, formatted
            // with the invariant culture so it does not change with the locale.
            return ExcelContentResult.Create(bytes, "TemplateList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
