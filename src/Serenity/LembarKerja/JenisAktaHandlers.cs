/*
 * Declares the save, delete, retrieve and list handler interfaces for JenisAktaRow. Each binds a
 * generic Serenity handler contract to this row and its standard messages.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.JenisAktaRow;

namespace Serenity.LembarKerja
{
    public interface IJenisAktaSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IJenisAktaDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IJenisAktaRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IJenisAktaListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
