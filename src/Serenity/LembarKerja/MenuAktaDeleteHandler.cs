/*
 * Exposes deletion of MenuAktaRow records through the framework's generic delete handler, with no
 * behavior beyond what the base class and request context provide.
 */
namespace Serenity.LembarKerja
{
    using Serenity;
    using Serenity.Data;
    using Serenity.Services;
    using MyRow = Serenity.LembarKerja.MenuAktaRow;

    public interface IMenuAktaDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}
    
    public class MenuAktaDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IMenuAktaDeleteHandler
    {
        public MenuAktaDeleteHandler(IRequestContext context)
             : base(context)
        {
        }
    }
}
