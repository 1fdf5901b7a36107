/*
 * Retrieves one file record only when it belongs to the caller's tenant. PrepareQuery adds the
 * user's TenantId to the query that loads the row by id, so asking for another tenant's id finds
 * no row.
 */
using System.Data;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.FilesRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    public class FilesRetrieveHandler : RetrieveRequestHandler<MyRow>, IFilesRetrieveHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public FilesRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query) {
            base.PrepareQuery(query);
            // The tenant comes from the user definition, read through UserRetriever on each
            // request.
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
