/*
 * Lists kas_bank records for the current user's tenant only. After the base filters run,
 * ApplyFilters adds a TenantId condition taken from the user definition, the same rule the
 * retrieve, delete and save handlers use.
 */
using SerenityInduk;
using SerenityInduk.Administration;
using System;
using System.Linq;

namespace Serenity.LembarKerja
{
    using Serenity;
    using Serenity.Abstractions;
    using Serenity.Data;
    using Serenity.Services;
    using MyRow = KasBankRow;

    public class KasBankListHandler : ListRequestHandler<MyRow>, IKasBankListHandler
    {
        public KasBankListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld => MyRow.Fields;

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);

            var pUser = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // This condition is added to whatever the base filters produced, so it can only narrow
            // the result, never widen it.
            query.Where(fld.TenantId == pUser.TenantId);
        }
    }
}
