/*
 * Lists Template rows, restricted to the logged-in user's tenant.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.Template
{
    public class TemplateListHandler : ListRequestHandler<TemplateRow>, ITemplateListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        static TemplateRow.RowFields fld { get { return TemplateRow.Fields; } }

        public TemplateListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            // Base filters run first and the tenant criterion is added afterwards, so request
            // filters can narrow the result but never reach other tenants' rows.
            base.ApplyFilters(query);

            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == login.TenantId);
        }
    }
}
