/*
 * The base class builds and runs the list query; this subclass appends a tenant condition. The
 * tenant comes from the current user's definition, loaded through the injected user retrieve
 * service.
 */
using System;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace Serenity.LembarKerja.MenuProses
{
    using MyRow = MenuProsesRow;

    /// <summary>
    /// Lists extra processes for the grid and the Excel export, showing only the caller's tenant.
    /// </summary>
    public class MenuProsesListHandler : ListRequestHandler<MyRow>, IMenuProsesListHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld => MyRow.Fields;

        public MenuProsesListHandler(IRequestContext context, IUserRetrieveService userRetriever) 
            : base(context)
        {
            this.UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            // The base filters run first, and the tenant condition is then joined to them with
            // AND, so client criteria cannot widen the results beyond the tenant.
            base.ApplyFilters(query);
            var user = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(this.UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
