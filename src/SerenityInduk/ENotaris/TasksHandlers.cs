/*
 * Declares TasksRow's save, delete, retrieve and list handler interfaces. Each name ends in
 * Handler, so Program's scan registers the implementing class under it.
 */
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.TasksRow;

namespace SerenityInduk.ENotaris
{
    public interface ITasksSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ITasksDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ITasksRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ITasksListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
