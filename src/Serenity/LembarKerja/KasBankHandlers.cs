/*
 * Defines the save, delete, retrieve and list handler contracts for KasBankRow. Each binds a
 * generic Serenity handler interface to this row and its messages.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.KasBankRow;

namespace Serenity.LembarKerja
{
    public interface IKasBankSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IKasBankDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IKasBankRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IKasBankListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
