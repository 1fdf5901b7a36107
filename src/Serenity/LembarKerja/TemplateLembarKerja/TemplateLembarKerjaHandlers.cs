/*
 * Names the save, delete, retrieve and list handler contracts for TemplateLembarKerjaRow. Each
 * closes the matching Serenity generic interface over this row, so it can be resolved by contract.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;

namespace Serenity.LembarKerja.TemplateLembarKerja
{
    public interface ITemplateLembarKerjaSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ITemplateLembarKerjaDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ITemplateLembarKerjaRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ITemplateLembarKerjaListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
