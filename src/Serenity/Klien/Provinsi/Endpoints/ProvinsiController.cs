/*
 * Exposes province rows as HTTP POST services. Each action passes its request to the matching
 * injected handler and returns that handler's response unchanged. Write actions receive a unit of
 * work and read actions receive a plain connection, both for the row's connection key. ListExcel
 * reuses List and turns the entities it returns into a spreadsheet file.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Provinsi.Endpoints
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
    using System.ComponentModel;
    using System.Data;
    using System.Globalization;
    
    /// <summary>
    /// [action] takes the method name, so Create is served at Services/ENotaris/Provinsi/Create.
    /// ServiceAuthorize applies the row's read permission, Administration:General, to every action.
    /// </summary>
    [Route("Services/ENotaris/Provinsi/[action]")]
    [ConnectionKey(typeof(Serenity.Klien.Provinsi.ProvinsiRow)), ServiceAuthorize(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
    public class ProvinsiController : ServiceEndpoint
    {
        /// <summary>
        /// Create, Update and Delete also check the row's write permission, which ProvinsiRow sets
        /// to Administration:General through ModifyPermission.
        /// </summary>
        [HttpPost, AuthorizeCreate(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<Serenity.Klien.Provinsi.ProvinsiRow> request, [FromServices] IProvinsiSaveHandler handler)
        {
            return handler.Create(uow, request);
        }
        
        [HttpPost, AuthorizeUpdate(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<Serenity.Klien.Provinsi.ProvinsiRow> request, [FromServices] IProvinsiSaveHandler handler)
        {
            return handler.Update(uow, request);
        }
        
        [HttpPost, AuthorizeDelete(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IProvinsiDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }
        
        /// <summary>
        /// Retrieve and List carry no permission attribute of their own, so only the class-level
        /// read check applies to them.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<Serenity.Klien.Provinsi.ProvinsiRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IProvinsiRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }
        
        [HttpPost]
        public ListResponse<Serenity.Klien.Provinsi.ProvinsiRow> List(IDbConnection connection, ListRequest request, [FromServices] IProvinsiListHandler handler)
        {
            return handler.List(connection, request);
        }
        
        /// <summary>
        /// Exports the same rows List returns for this request, so filters and sorting carry over;
        /// the name uses server local time, e.g. ProvinsiList_20240131_143005.xlsx.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IProvinsiListHandler handler, [FromServices] IExcelExporter exporter)
        {
            // Because the export goes through List, any change made to List also reaches the
            // export.
            var response = List(connection, request, handler);

            // ProvinsiColumns defines the columns that can be exported, and request.ExportColumns
            // chooses among them.
            var bytes = exporter.Export(response.Entities, typeof(Serenity.Klien.Provinsi.Columns.ProvinsiColumns), request.ExportColumns);

            return ExcelContentResult.Create(bytes, "ProvinsiList_" + 
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
