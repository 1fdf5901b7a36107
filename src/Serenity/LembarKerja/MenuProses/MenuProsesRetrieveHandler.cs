/*
 * The base class fetches the record by id; this subclass narrows its query to the tenant read from
 * the current user's definition through the injected user retrieve service.
 */
using System;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace Serenity.LembarKerja.MenuProses
{
    using MyRow = MenuProsesRow;

    /// <summary>
    /// Loads a single extra-process record for the current user, limited to that user's own tenant.
    /// </summary>
    public class MenuProsesRetrieveHandler : RetrieveRequestHandler<MyRow>, IMenuProsesRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld => MyRow.Fields;

        public MenuProsesRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
             : base(context)
        {
            this.UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            // An id that belongs to another tenant then matches no row, so the retrieve fails as
            // not found instead of returning that record.
            base.PrepareQuery(query);
            var user = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(this.UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
