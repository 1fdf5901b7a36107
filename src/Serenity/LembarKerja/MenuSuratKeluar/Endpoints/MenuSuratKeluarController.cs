/*
 * Exposes the JSON service actions for MenuSuratKeluarRow under
 * Services/MenuSuratKeluar/MenuSuratKeluar/{action}, and each action passes its work to a handler
 * injected per call. Create, Update and Delete need their own permissions on top of
 * ServiceAuthorize and run inside a unit of work. Retrieve and List get a plain connection
 * instead. ListExcel builds its spreadsheet from the output of List, so an export sees the same
 * rows the list service would return.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using MyRow = Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow;

namespace Serenity.LembarKerja.MenuSuratKeluar.Endpoints
{
  [Route("Services/MenuSuratKeluar/MenuSuratKeluar/[action]")]
  [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
  public class MenuSuratKeluarController : ServiceEndpoint
  {
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMenuSuratKeluarSaveHandler handler)
    {
      return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMenuSuratKeluarSaveHandler handler)
    {
      return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
      [FromServices] IMenuSuratKeluarDeleteHandler handler)
    {
      return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IMenuSuratKeluarRetrieveHandler handler)
    {
      return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IMenuSuratKeluarListHandler handler)
    {
      return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IMenuSuratKeluarListHandler handler, [FromServices] IExcelExporter exporter)
    {
      // Calling List with the same request means the export goes through the same handler and
      // filters as the grid; request.ExportColumns then picks which MenuSuratKeluarColumns columns
      // appear in the sheet.
      var response = List(connection, request, handler);
      var bytes = exporter.Export(response.Entities, typeof(Columns.MenuSuratKeluarColumns), request.ExportColumns);
      // The file name stamps the server's local time as yyyyMMdd_HHmmss with the invariant
      // culture, so the digits don't change with the server locale.
      return ExcelContentResult.Create(bytes, "MenuSuratKeluarList_" +
          DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
  }
}
