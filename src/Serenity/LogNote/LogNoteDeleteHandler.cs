/*
 * Deletes LogNote rows only within the caller's tenant: PrepareQuery adds a TenantId criterion,
 * taken from the logged-in user's definition, to the query that loads the row, so a row of another
 * tenant is not loaded and therefore not deleted.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LogNote
{
    public class LogNoteDeleteHandler : DeleteRequestHandler<LogNoteRow>, ILogNoteDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        static LogNoteRow.RowFields fld { get { return LogNoteRow.Fields; } }

        public LogNoteDeleteHandler(IRequestContext context)
                : base(context)
        {
        }

        public LogNoteDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // The criterion is added to the base query's own conditions, so both the id match and
            // the tenant match must hold.
            query.Where(fld.TenantId == login.TenantId);
        }
    }
}
