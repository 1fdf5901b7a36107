/*
 * Lists only the file types of the caller's tenant. ApplyFilters runs the base filters first and
 * then ANDs a TenantId condition, so no request filter can bring in another tenant's types.
 */
using System.Data;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.JenisFilesRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    public class JenisFilesListHandler : ListRequestHandler<MyRow>, IJenisFilesListHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public JenisFilesListHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query) {
            base.ApplyFilters(query);
            // The user definition is read through UserRetriever on each call.
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
