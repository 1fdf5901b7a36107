/*
 * Lists tax types through Serenity's list pipeline, limited to the calling user's tenant.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using static Serenity.LembarKerja.JenisPajak.JenisPajakRow;

namespace Serenity.LembarKerja.JenisPajak
{
    public class JenisPajakListHandler : ListRequestHandler<JenisPajakRow>, IJenisPajakListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static RowFields fld => JenisPajakRow.Fields;

        public JenisPajakListHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            UserRetriever = userRetriever ??
                throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // This condition is added on top of the base filters, so quick search, sorting and
            // paging from the request only see rows whose TenantId equals the user's. For example,
            // a user of tenant 3 gets only rows stored with TenantId 3.
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
