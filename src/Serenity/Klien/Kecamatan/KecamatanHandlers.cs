/*
 * Defines the four handler interfaces for KecamatanRow. Each one pins a Serenity base contract to
 * this row and to its standard request and response types for create, delete, retrieve and list.
 */
using Serenity.Services;
using MyRow = Serenity.Klien.Kecamatan.KecamatanRow;

namespace Serenity.Klien.Kecamatan
{
    public interface IKecamatanSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IKecamatanDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IKecamatanRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IKecamatanListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
