/*
 * Declares the handler contracts for KeuanganRow for save, delete, retrieve and list. Each fixes
 * the request and response types that its handler works with.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.KeuanganRow;

namespace Serenity.LembarKerja
{
    public interface IKeuanganSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IKeuanganDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IKeuanganRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IKeuanganListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
