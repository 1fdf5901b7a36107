/*
 * Declares the save, delete, retrieve and list handler contracts for TemplateRow. Each fixes the
 * request and response types that its handler uses.
 */
using Serenity.Services;
using MyRow = Serenity.Template.TemplateRow;

namespace Serenity.Template
{
    public interface ITemplateSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface ITemplateDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface ITemplateRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface ITemplateListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }
}
