/*
 * Lists LayananLkRow records for the signed-in user's tenant only. The user definition is loaded
 * through the injected user retriever after the base filters run, and its TenantId is added as a
 * WHERE condition.
 */
using Serenity.Data;
using Serenity.Services;
using System.Data;
using Serenity.Abstractions;
using SerenityInduk;
using System;

namespace Serenity.LembarKerja
{
    public class LayananLkListHandler : ListRequestHandler<LayananLkRow>, ILayananLkListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static LayananLkRow.RowFields fld { get { return LayananLkRow.Fields; }}
        public LayananLkListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {            
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// The base filters are kept, and the tenant condition must hold in addition to them.
        /// </summary>
        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
