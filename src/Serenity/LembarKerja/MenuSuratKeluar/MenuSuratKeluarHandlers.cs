/*
 * Gives MenuSuratKeluarRow its four handler interfaces. They fix the save, delete, retrieve and
 * list contracts to this row and to its standard request and response types.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow;

namespace Serenity.LembarKerja.MenuSuratKeluar
{
    public interface IMenuSuratKeluarSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IMenuSuratKeluarDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IMenuSuratKeluarRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IMenuSuratKeluarListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
