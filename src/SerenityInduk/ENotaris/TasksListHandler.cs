/*
 * Lists only the task records of the caller's tenant. ApplyFilters runs the base filters first,
 * then ANDs a TenantId condition read from the user definition through UserRetriever.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.TasksRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    public class TasksListHandler : ListRequestHandler<MyRow>, ITasksListHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public TasksListHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            // A null retriever is rejected here, since every list call reads the tenant through
            // it.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query) {
            base.ApplyFilters(query);
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
