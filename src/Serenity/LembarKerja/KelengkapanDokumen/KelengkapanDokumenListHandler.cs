/*
 * Lists document-completeness records, adding the caller's tenant as a filter after the standard
 * filters. The user service is required, so every list request is limited to one tenant.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk.Administration;
using System;


namespace Serenity.LembarKerja.KelengkapanDokumen
{
    public class KelengkapanDokumenListHandler : ListRequestHandler<KelengkapanDokumenRow>, IKelengkapanDokumenListHandler
    {
        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            // The current user's definition supplies TenantId. For example, a user in tenant 3
            // sees only rows whose TenantId is 3.
            var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
        private static KelengkapanDokumenRow.RowFields fld { get { return KelengkapanDokumenRow.Fields; } }
        public KelengkapanDokumenListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        private IUserRetrieveService UserRetriever { get; }
    }
}
