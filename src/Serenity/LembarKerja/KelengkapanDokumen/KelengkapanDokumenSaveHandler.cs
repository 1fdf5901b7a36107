/*
 * Saves document-completeness records. On create it stamps the creation and update audit columns
 * and the tenant; on update it stamps only the update columns and the tenant. The base query that
 * loads an existing record is limited to the caller's tenant.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk.Administration;
using System;

namespace Serenity.LembarKerja.KelengkapanDokumen
{
    public class KelengkapanDokumenSaveHandler : SaveRequestHandler<KelengkapanDokumenRow>, IKelengkapanDokumenSaveHandler
    {
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
            // On update the existing record is loaded through this query, so a record of another
            // tenant cannot be found for editing.
            query.Where(fld.TenantId == user.TenantId);
        }

        private static KelengkapanDokumenRow.RowFields fld { get { return KelengkapanDokumenRow.Fields; } }
        protected override void BeforeSave()
        {
            // The base logic runs first, so the values set below overwrite whatever the client
            // sent for these columns.
            base.BeforeSave();

            var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                // DateTime.Now.ToUniversalTime() gives the current time in UTC. Creation and
                // update times are read separately, so they may differ slightly.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws a FormatException if the user identifier is not numeric text,
                // which stops the save.
                Row.DiBuat = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                Row.TenantId = user.TenantId;
            }

            if (IsUpdate)
            {
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                // TenantId is reassigned on every update, so a record always carries the tenant of
                // the user who last saved it.
                Row.TenantId = user.TenantId;
            }


        }


        public KelengkapanDokumenSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                 : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }


    }
}
