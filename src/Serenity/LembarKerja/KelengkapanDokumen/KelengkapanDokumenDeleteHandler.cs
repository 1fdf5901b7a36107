/*
 * Deletes document-completeness records. When a user service is supplied, the row lookup before
 * deletion is limited to the caller's tenant, so records of other tenants are not found.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk.Administration;
using System;


namespace Serenity.LembarKerja.KelengkapanDokumen
{
    public class KelengkapanDokumenDeleteHandler : DeleteRequestHandler<KelengkapanDokumenRow>, IKelengkapanDokumenDeleteHandler
    {
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            // The one-argument constructor leaves UserRetriever null, and then no tenant condition
            // is added to the query.
            if (UserRetriever != null)
            {
                var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
                query.Where(fld.TenantId == user.TenantId);
            }
        }

        private static KelengkapanDokumenRow.RowFields fld { get { return KelengkapanDokumenRow.Fields; } }

        public KelengkapanDokumenDeleteHandler(IRequestContext context)
            : base(context)
        {
        }

        public KelengkapanDokumenDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // With this constructor the service is required, so the tenant condition in
            // PrepareQuery is always applied.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }
    }
}
