/*
 * Gives KlienRow its save, delete, retrieve and list handler interfaces. Each closes the generic
 * Serenity handler contract over this row and its standard messages.
 */
using Serenity.Services;
using MyRow = Serenity.Klien.KlienRow;

namespace Serenity.Klien
{
    public interface IKlienSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IKlienDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IKlienRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IKlienListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
