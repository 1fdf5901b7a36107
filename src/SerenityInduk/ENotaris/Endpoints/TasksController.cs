/*
 * Routes the Tasks services under Services/ENotaris/Tasks/{action} to the injected task handlers.
 * TasksRow declares only Task:View and Task:Modify. So the class-wide check resolves to the view
 * permission, and create, update and delete resolve to the modify permission. The retrieve and
 * save handlers add tenant and owner filtering. Write actions get a transactional IUnitOfWork and
 * reads get an IDbConnection, both on the eNotaris connection.
 */
using Serenity.Services;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace SerenityInduk.ENotaris.Endpoints;

[Route("Services/ENotaris/Tasks/[action]")]
[ConnectionKey(typeof(TasksRow)), ServiceAuthorize(typeof(TasksRow))]
public class TasksController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(TasksRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TasksRow> request, [FromServices] ITasksSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TasksRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TasksRow> request, [FromServices] ITasksSaveHandler handler)
    {
        // The save handler keeps the stored UserId and TenantId, whatever the request sends.
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TasksRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ITasksDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<TasksRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ITasksRetrieveHandler handler)
    {
        var response = handler.Retrieve(connection, request);

        return response;
    }

    [HttpPost]
    public ListResponse<TasksRow> List(IDbConnection connection, ListRequest request, [FromServices] ITasksListHandler handler)
    {
        var response = handler.List(connection, request);

        return response;
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITasksListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // The export goes through the same list handler, so its rows obey the same request filters
        // and paging as the grid.
        var response = List(connection, request, handler);

        // ExportColumns picks the columns. Entities gives the rows after the handler has run.
        var bytes = exporter.Export(response.Entities, typeof(Columns.TasksColumns), request.ExportColumns);

        return ExcelContentResult.Create(bytes, "TasksList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
