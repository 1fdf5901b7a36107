/*
 * Retrieves one KeuanganRow only when it belongs to the signed-in user's tenant. The tenant
 * condition is appended to the retrieve query, so a record from another tenant is simply not
 * found.
 */
using Serenity.Data;
using Serenity.Services;
using System.Data;
using Serenity.Abstractions;
using SerenityInduk;
using System;

namespace Serenity.LembarKerja
{
    public class KeuanganRetrieveHandler : RetrieveRequestHandler<KeuanganRow>, IKeuanganRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static KeuanganRow.RowFields fld { get { return KeuanganRow.Fields; }}
        public KeuanganRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// The tenant id comes from the user definition, which is loaded through UserRetriever on
        /// each call.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
