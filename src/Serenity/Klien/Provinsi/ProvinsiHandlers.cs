/*
 * Declares the save, delete, retrieve and list handler contracts for ProvinsiRow.
 * ProvinsiController asks for these interfaces, and ProvinsiRequestHandlers implements them.
 */
using Serenity.Services;
using MyRow = Serenity.Klien.Provinsi.ProvinsiRow;

namespace Serenity.Klien.Provinsi
{
    public interface IProvinsiSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IProvinsiDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IProvinsiRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IProvinsiListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
