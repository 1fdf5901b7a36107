/*
 * Lists LogNote rows, limiting every list request to the logged-in user's tenant.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LogNote
{
    public class LogNoteListHandler : ListRequestHandler<LogNoteRow>, ILogNoteListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        static LogNoteRow.RowFields fld { get { return LogNoteRow.Fields; } }

        public LogNoteListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            // Base filters run first and the tenant criterion is added afterwards, so client
            // filters and quick search can only narrow results within the tenant, never widen past
            // it.
            base.ApplyFilters(query);

            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == login.TenantId);
        }
    }
}
