/*
 * Names the four handler interfaces for LayananLkRow. They bind the generic Serenity save, delete,
 * retrieve and list contracts to this row.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.LayananLkRow;

namespace Serenity.LembarKerja
{
    public interface ILayananLkSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ILayananLkDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ILayananLkRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ILayananLkListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
