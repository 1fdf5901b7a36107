/*
 * Loads one tax type by id, restricted to the calling user's tenant.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using static Serenity.LembarKerja.JenisPajak.JenisPajakRow;

namespace Serenity.LembarKerja.JenisPajak
{
    public class JenisPajakRetrieveHandler : RetrieveRequestHandler<JenisPajakRow>, IJenisPajakRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static RowFields fld => JenisPajakRow.Fields;

        public JenisPajakRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            UserRetriever = userRetriever ??
                throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // With this condition, the query finds nothing for an id owned by another tenant. The
            // base handler then answers as if the record did not exist, instead of returning it.
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
