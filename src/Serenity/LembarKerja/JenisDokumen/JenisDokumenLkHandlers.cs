/*
 * Defines the four handler contracts for JenisDokumenLkRow. Each one fixes the request and
 * response types that the save, delete, retrieve and list handlers for this row use.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.JenisDokumen.JenisDokumenLkRow;

namespace Serenity.LembarKerja.JenisDokumen
{
    public interface IJenisDokumenLkSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IJenisDokumenLkDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IJenisDokumenLkRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IJenisDokumenLkListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
