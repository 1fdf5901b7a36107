/*
 * Gives JenisPajakRow its save, delete, retrieve and list handler interfaces. Each closes a
 * generic Serenity contract over this row, so implementations can be resolved by interface.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.JenisPajak.JenisPajakRow;

namespace Serenity.LembarKerja.JenisPajak
{
    public interface IJenisPajakSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IJenisPajakDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IJenisPajakRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IJenisPajakListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
