/*
 * Declares the save, delete, retrieve and list handler contracts for MenuProsesRow. Each binds a
 * generic Serenity handler interface to this row and its standard messages.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.MenuProses.MenuProsesRow;

namespace Serenity.LembarKerja.MenuProses
{
    public interface IMenuProsesSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IMenuProsesDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IMenuProsesRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IMenuProsesListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
