/*
 * Gives KelengkapanDokumenRow its save, delete, retrieve and list handler interfaces. Each closes
 * the matching Serenity contract over this row and its standard request and response types.
 */
using Serenity.Services;
using MyRow = Serenity.LembarKerja.KelengkapanDokumen.KelengkapanDokumenRow;

namespace Serenity.LembarKerja.KelengkapanDokumen
{
    public interface IKelengkapanDokumenSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IKelengkapanDokumenDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IKelengkapanDokumenRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IKelengkapanDokumenListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
