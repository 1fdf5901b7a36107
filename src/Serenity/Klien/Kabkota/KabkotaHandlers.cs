/*
 * Declares the save, delete, retrieve and list handler contracts for KabkotaRow. Each contract
 * fixes the request and response types, so callers can depend on the handlers through these
 * interfaces.
 */
using Serenity.Services;
using MyRow = Serenity.Klien.Kabkota.KabkotaRow;

namespace Serenity.Klien.Kabkota
{
    public interface IKabkotaSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IKabkotaDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IKabkotaRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IKabkotaListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
