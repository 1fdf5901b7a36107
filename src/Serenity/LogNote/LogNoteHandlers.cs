/*
 * Declares the save, delete, retrieve and list handler interfaces for LogNoteRow. Each pairs this
 * row with the standard Serenity request and response types.
 */
using Serenity.Services;
using MyRow = Serenity.LogNote.LogNoteRow;

namespace Serenity.LogNote
{
    public interface ILogNoteSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ILogNoteDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ILogNoteRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ILogNoteListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
