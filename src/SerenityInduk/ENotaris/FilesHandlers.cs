/*
 * Declares the save, delete, retrieve and list handler interfaces for FilesRow. Program's assembly
 * scan registers each class that implements them as a scoped service.
 */
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.FilesRow;

namespace SerenityInduk.ENotaris
{
    public interface IFilesSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IFilesDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IFilesRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IFilesListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
