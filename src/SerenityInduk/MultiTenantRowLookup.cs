using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;

namespace Serenity
{
    /// <summary>
    /// A row's own lookup (its [LookupScript] LookupType): the row's items of the calling user's
    /// tenant only, by the row's TenantId field.
    /// </summary>
    public class MultiTenantRowLookup<TRow> : MultiTenantLookup<TRow> where TRow : class, IRow, new()
    {
        public MultiTenantRowLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever)
            : base(sqlConnections, context, userRetriever)
        {
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var tenantId = new TRow().Fields.FindByPropertyName("TenantId");
            query.Where(new Criteria(tenantId) == Context.User.GetUserDefinition<UserDefinition>(UserRetriever).TenantId);
        }
    }
}
