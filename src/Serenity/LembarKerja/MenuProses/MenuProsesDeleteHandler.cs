/*
 * The base class performs the delete; this subclass only adds a tenant condition to its query. The
 * tenant comes from the current user's definition, loaded through the injected user retrieve
 * service.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace Serenity.LembarKerja.MenuProses
{
    using MyRow = MenuProsesRow;

    /// <summary>
    /// Deletes extra processes, restricted to the caller's own tenant.
    /// </summary>
    public class MenuProsesDeleteHandler : DeleteRequestHandler<MyRow>, IMenuProsesDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld => MyRow.Fields;

        public MenuProsesDeleteHandler(IRequestContext context)
             : base(context)
        {
        }

        public MenuProsesDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
             : base(context)
        {
            this.UserRetriever = userRetriever ?? throw new System.ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// The base handler loads the row through this query, so an id that belongs to another
        /// tenant finds no row to delete.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(this.UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
