/*
 * Declares the four handler interfaces for JenisSertifTanahRow. They pin the generic save, delete,
 * retrieve and list contracts to this row and to its standard request and response types.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.JenisSertifTanah.JenisSertifTanahRow;

namespace Serenity.LembarKerja.JenisSertifTanah
{
    public interface IJenisSertifTanahSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IJenisSertifTanahDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IJenisSertifTanahRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IJenisSertifTanahListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
