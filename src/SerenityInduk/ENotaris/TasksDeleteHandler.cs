/*
 * Restricts deletion of task records to the caller's tenant. PrepareQuery adds the signed-in
 * user's TenantId to the query that loads the task by id, so a task of another tenant is not
 * found.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.TasksRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    public class TasksDeleteHandler : DeleteRequestHandler<MyRow>, ITasksDeleteHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public TasksDeleteHandler(IRequestContext context)
                : base(context) {
        }

        public TasksDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query) {
            base.PrepareQuery(query);
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }

        /// <summary>
        /// ValidateRequest only defers to the base, so validation is the same as for any other
        /// delete request.
        /// </summary>
        protected override void ValidateRequest() {
            base.ValidateRequest();
        }
    }
}
