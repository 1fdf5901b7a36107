/*
 * Deletes LayananLkRow records only within the signed-in user's tenant.
 */
using Serenity.Data;
using Serenity.Services;
using Serenity.Abstractions;
using SerenityInduk;

namespace Serenity.LembarKerja
{
    public class LayananLkDeleteHandler : DeleteRequestHandler<LayananLkRow>, ILayananLkDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        public LayananLkDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever;
        }    

        /// <summary>
        /// The tenant filter is added to the query that locates the row, so a delete aimed at
        /// another tenant's id finds nothing.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            query.Where(LayananLkRow.Fields.TenantId == User.GetUserDefinition<UserDefinition>(UserRetriever).TenantId);
        }
    }
}
