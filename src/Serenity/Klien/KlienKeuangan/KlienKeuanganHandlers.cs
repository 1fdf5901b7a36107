/*
 * Names the save, delete, retrieve and list handler contracts for KlienKeuanganRow. They bind each
 * generic Serenity handler interface to this row, so an implementation can be resolved by its
 * contract.
 */
using Serenity.Services;
using MyRow = Serenity.Klien.KlienKeuangan.KlienKeuanganRow;

namespace Serenity.Klien.KlienKeuangan
{
    public interface IKlienKeuanganSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IKlienKeuanganDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IKlienKeuanganRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IKlienKeuanganListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
