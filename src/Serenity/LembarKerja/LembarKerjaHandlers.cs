/*
 * Declares the save, delete, retrieve and list handler contracts for LembarKerjaRow, plus
 * ILembarKerjaGetNextNumberHandler. GetNextNumber receives an open connection, the request and a
 * user id as separate arguments.
 */
using Serenity.Extensions;
using Serenity.Services;
using System.Data;
using MyRow = Serenity.LembarKerja.LembarKerjaRow;

namespace Serenity.LembarKerja
{
    public interface ILembarKerjaSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ILembarKerjaDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ILembarKerjaRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ILembarKerjaListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

    public interface ILembarKerjaGetNextNumberHandler
    {
        /// <summary>
        /// The caller supplies the user id, so an implementation works with whatever id it is
        /// given.
        /// </summary>
        GetNextNumberResponse GetNextNumber(IDbConnection connection, GetNextNumberRequest request, int UserId);
    }
}
