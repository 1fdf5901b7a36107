using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Collections.Generic;

namespace Serenity
{
    /// <summary>
    /// Base of the lookups whose items depend on the calling user's tenant. The base selects
    /// nothing itself: each lookup adds its own fields and tenant filter in PrepareQuery.
    /// </summary>
    public abstract class MultiTenantLookup<TRow> where TRow : class, IRow, new()
    {
        private readonly ISqlConnections sqlConnections;

        protected MultiTenantLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever)
        {
            this.sqlConnections = sqlConnections ?? throw new ArgumentNullException(nameof(sqlConnections));
            Context = context ?? throw new ArgumentNullException(nameof(context));
            UserRetriever = userRetriever;
        }

        public string IdField { get; set; }

        public string TextField { get; set; }

        protected IRequestContext Context { get; }

        protected IUserRetrieveService UserRetriever { get; }

        protected virtual void PrepareQuery(SqlQuery query)
        {
        }

        public IEnumerable<TRow> GetItems()
        {
            using var connection = sqlConnections.NewFor<TRow>();
            var query = new SqlQuery().From(new TRow().Fields);
            PrepareQuery(query);
            return connection.List<TRow>(query);
        }
    }
}
