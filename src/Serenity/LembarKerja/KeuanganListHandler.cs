/*
 * Lists KeuanganRow records for the signed-in user's tenant only. After the framework's own
 * filters run, the user definition is loaded through the injected user retriever, and its TenantId
 * becomes an extra WHERE condition.
 */
using Serenity.Data;
using Serenity.Services;
using System.Data;
using Serenity.Abstractions;
using SerenityInduk;
using System;
using Serenity.Web;
using System.Security.Cryptography;

namespace Serenity.LembarKerja
{
    public class KeuanganListHandler : ListRequestHandler<KeuanganRow>, IKeuanganListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static KeuanganRow.RowFields fld { get { return KeuanganRow.Fields; }}
        public KeuanganListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// The base filters run first so the request's own criteria stay in place. The tenant
        /// condition is then added alongside them, and every condition must hold.
        /// </summary>
        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
