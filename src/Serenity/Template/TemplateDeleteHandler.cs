/*
 * Deletes Template rows only within the logged-in user's tenant; the tenant criterion is added to
 * the query that loads the row, so a row from another tenant is not loaded and therefore not
 * deleted.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.Template
{
    public class TemplateDeleteHandler : DeleteRequestHandler<TemplateRow>, ITemplateDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        static TemplateRow.RowFields fld { get { return TemplateRow.Fields; } }

        public TemplateDeleteHandler(IRequestContext context)
                : base(context)
        {
        }

        public TemplateDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // This is added to the base id condition, and both must hold for the row to load.
            query.Where(fld.TenantId == login.TenantId);
        }
    }
}
