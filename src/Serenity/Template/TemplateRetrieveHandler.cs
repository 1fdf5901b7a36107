/*
 * Retrieves one Template row by id within the caller's tenant.
 */
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System.Linq;
using static Serenity.Data.RowFieldsBase;
using System;
using Serenity.Abstractions;

namespace Serenity.Template
{
    public class TemplateRetrieveHandler : RetrieveRequestHandler<TemplateRow>, ITemplateRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        static TemplateRow.RowFields fld { get { return TemplateRow.Fields; } }

        public TemplateRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            // The tenant comes from the current user's definition, not from the request.
            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // This is part of the load query, so an id belonging to another tenant returns no row,
            // just like an id that does not exist.
            query.Where(fld.TenantId == login.TenantId);
        }
    }
}
