/*
 * Defines the save, delete, retrieve and list handler interfaces for LembarkerjaProgressRow. Each
 * closes a generic Serenity contract over this row and its standard request and response types.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.LembarkerjaProgressRow;

namespace Serenity.LembarKerja
{
    public interface ILembarkerjaProgressSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ILembarkerjaProgressDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ILembarkerjaProgressRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ILembarkerjaProgressListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
