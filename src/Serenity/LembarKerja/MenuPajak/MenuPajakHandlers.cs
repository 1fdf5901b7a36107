/*
 * Declares one marker interface per operation for MenuPajakRow. These give the endpoint distinct
 * types to resolve through [FromServices], so each operation's handler can be registered or
 * replaced on its own.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.MenuPajak.MenuPajakRow;

namespace Serenity.LembarKerja.MenuPajak
{
    public interface IMenuPajakSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IMenuPajakDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IMenuPajakRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IMenuPajakListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
