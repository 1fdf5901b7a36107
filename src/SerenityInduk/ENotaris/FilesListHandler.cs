/*
 * Lists only the file records of the caller's tenant. ApplyFilters runs the base filters first,
 * such as quick search on the name, and then ANDs a TenantId condition from the user definition,
 * so no request criteria can widen the list to other tenants.
 */
using System.Data;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.FilesRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    public class FilesListHandler : ListRequestHandler<MyRow>, IFilesListHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public FilesListHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query) {
            base.ApplyFilters(query);
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
