/*
 * The base class runs inserts and updates. This subclass confines updates to the caller's tenant
 * and fills the audit and tenant fields just before saving, overwriting whatever the client sent
 * for them.
 */
using System;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace Serenity.LembarKerja.MenuProses
{
    using MyRow = MenuProsesRow;

    /// <summary>
    /// Creates and updates extra processes, stamping audit fields and the tenant on the server.
    /// </summary>
    public class MenuProsesSaveHandler : SaveRequestHandler<MyRow>, IMenuProsesSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld => MyRow.Fields;

        public MenuProsesSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
             : base(context)
        {
            this.UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// Updates load the existing row through this query, so an id owned by another tenant is
        /// not found.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(this.UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();
            var user = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(this.UserRetriever);
            // On create, both timestamps share one UTC instant and both user fields get the
            // caller's id. int.Parse throws if that identifier is not numeric; for example, "42"
            // gives 42.
            if (IsCreate)
            {
                Row.TglBuat  = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = Row.TglBuat;
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                Row.TenantId = user.TenantId;
            }

            // On update, only the update fields and the tenant are set here; this method leaves
            // TglBuat and BuatOleh untouched.
            if (IsUpdate)
            {
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                Row.TenantId = user.TenantId;
            }
        }
    }
}
