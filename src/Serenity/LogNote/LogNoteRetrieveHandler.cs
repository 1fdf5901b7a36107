/*
 * Retrieves a single LogNote row by id, but only within the logged-in user's tenant.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LogNote
{
    public class LogNoteRetrieveHandler : RetrieveRequestHandler<LogNoteRow>, ILogNoteRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        static LogNoteRow.RowFields fld { get { return LogNoteRow.Fields; } }

        public LogNoteRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // This criterion is added to the load query, so asking for an id owned by another
            // tenant returns no row, the same result as an id that does not exist.
            query.Where(fld.TenantId == login.TenantId);
        }
    }
}
