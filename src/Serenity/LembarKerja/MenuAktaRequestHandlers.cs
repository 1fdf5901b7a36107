/*
 * Scopes MenuAkta records to the signed-in user's tenant. Saving a new row stamps it with the
 * tenant and the creator, and every save stamps the updater. Retrieve and list add a TenantId
 * condition, so rows belonging to other tenants are not returned. Each handler loads the user
 * definition through the injected IUserRetrieveService.
 */
using System;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.MenuAktaRow;
using SerenityInduk;

namespace Serenity.LembarKerja
{
    public class MenuAktaSaveHandler : SaveRequestHandler<MyRow>, IMenuAktaSaveHandler
    {
        /// <summary>
        /// This dependency is required. The constructor rejects null, so a missing registration
        /// fails when the handler is built rather than in the middle of a save.
        /// </summary>
        private IUserRetrieveService UserRetriever { get; }

        public MenuAktaSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();
            // The definition is loaded once per save. TenantId comes from it, while the audit user
            // ids come from the identifier claim.
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            if (IsCreate)
            {
                Row.TenantId = user.TenantId;
                // Both timestamps are in UTC, but each reads the clock separately, so on create
                // they may differ by a few ticks.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws FormatException when the identifier is not numeric, which
                // aborts the save.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
            
            // Create and update exclude each other, so an update refreshes only the update stamps
            // and does not touch TenantId, TglBuat or BuatOleh.
            if(IsUpdate)
            {
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
                
        }
    }

    public class MenuAktaRetrieveHandler : RetrieveRequestHandler<MyRow>, IMenuAktaRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        /// <summary>
        /// Shorthand for the row's shared field set, used to build the tenant condition.
        /// </summary>
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public MenuAktaRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // The condition is added to the query the base class builds from the requested id, so
            // a row of another tenant is treated as not found.
            query.Where(fld.TenantId == user.TenantId);
        }
    }

    public class MenuAktaListHandler : ListRequestHandler<MyRow>, IMenuAktaListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public MenuAktaListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // Multiple Where calls are joined by AND, so the request's own filters can only narrow
            // the tenant's rows.
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
