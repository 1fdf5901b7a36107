/*
 * Declares the save, delete, retrieve and list handler interfaces for JenisFilesRow. Program's
 * assembly scan maps each one to its implementing class as a scoped service.
 */
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.JenisFilesRow;

namespace SerenityInduk.ENotaris
{
    public interface IJenisFilesSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IJenisFilesDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IJenisFilesRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IJenisFilesListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
