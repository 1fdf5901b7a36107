/*
 * Names the save, delete, retrieve and list handler contracts for JenisProsesRow. Each pairs this
 * row with the standard Serenity request and response types.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.JenisProses.JenisProsesRow;

namespace Serenity.LembarKerja.JenisProses
{
    public interface IJenisProsesSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IJenisProsesDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IJenisProsesRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IJenisProsesListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
