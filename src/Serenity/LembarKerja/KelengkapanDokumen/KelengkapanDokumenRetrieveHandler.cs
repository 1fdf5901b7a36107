/*
 * Loads a single document-completeness record. The standard retrieve query gets an added condition
 * on the caller's tenant, so a record of another tenant is not returned.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk.Administration;
using System;
namespace Serenity.LembarKerja.KelengkapanDokumen
{
    public class KelengkapanDokumenRetrieveHandler : RetrieveRequestHandler<KelengkapanDokumenRow>, IKelengkapanDokumenRetrieveHandler
    {
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
            // This adds to the query's existing conditions rather than replacing them, so the id
            // match still applies alongside the tenant match.
            query.Where(fld.TenantId == user.TenantId);
        }

        private static KelengkapanDokumenRow.RowFields fld { get { return KelengkapanDokumenRow.Fields; } }

        public KelengkapanDokumenRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }
    }
}
