#nullable enable
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LembarKerja.MenuSuratKeluar
{
    /// <summary>
    /// Saves a row to database based on a save request.
    /// </summary>
    /// <seealso cref="IMenuSuratKeluarSaveHandler" />
    public class MenuSuratKeluarSaveHandler : SaveRequestHandler<MenuSuratKeluarRow, SaveRequest<MenuSuratKeluarRow>, SaveResponse>, IMenuSuratKeluarSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MenuSuratKeluarRow.RowFields fld => MenuSuratKeluarRow.Fields;

        /// <summary>
        /// Creates a new instance of the
        /// handler class.
        /// </summary>
        /// <param name="context">The request context</param>
        /// <exception cref="ArgumentNullException">context is null.</exception>
        public MenuSuratKeluarSaveHandler(IRequestContext context, IUserRetrieveService userRetriever) : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// On update, the existing row is loaded through this query, so a row from another tenant
        /// is not found.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            //Request Tenant Id dari table User
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            //Where TenantId
            query.Where(fld.TenantId == user.TenantId);
        }

        /// <summary>
        /// Stamps the audit fields and tenant before the row is written; values sent by the client
        /// for these fields are overwritten.
        /// </summary>
        protected override void BeforeSave()
        {
            base.BeforeSave();

            //Request Tenant Id dari table User
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            //Data Audit Log
            if (IsCreate)
            {
                // Creation and update times start equal on insert and are stored as UTC.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws if the user identifier is not an integer, which aborts the
                // save.
                Row.BuatOleh = int.Parse(User.GetIdentifier());
                Row.UpdateOleh = int.Parse(User.GetIdentifier());

                //Save Tenant Id ke table MenuSuratKeluar
                Row.TenantId = user.TenantId;
            }
            // On update only TglUpdate and UpdateOleh change, so TglBuat and BuatOleh keep their
            // insert values.
            if (IsUpdate)
            {
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(User.GetIdentifier());
                // Resetting TenantId keeps a row from being moved to another office through the
                // request body.
                Row.TenantId = user.TenantId;
            }
        }
    }
}
