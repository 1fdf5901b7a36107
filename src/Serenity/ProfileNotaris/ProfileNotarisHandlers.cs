/*
 * Defines the save, delete and retrieve handler contracts for ProfileNotarisRow. Each binds a
 * generic Serenity interface to this row.
 */
using Serenity.Services;
using MyRow = Serenity.ProfileNotaris.ProfileNotarisRow;

namespace Serenity.ProfileNotaris
{
    public interface IProfileNotarisSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IProfileNotarisDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IProfileNotarisRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
}
