/*
 * Declares the save, retrieve and list handler contracts for MenuAktaRow. The tenant-filtering
 * handlers in MenuAktaRequestHandlers implement them.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.MenuAktaRow;

namespace Serenity.LembarKerja
{
    public interface IMenuAktaSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IMenuAktaRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IMenuAktaListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
