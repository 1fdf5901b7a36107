/*
 * Restricts deletion of file records to the caller's tenant. Before the base delete handler loads
 * the row by id, PrepareQuery adds a TenantId condition taken from the signed-in user's
 * definition, so a row of another tenant is not found and is not deleted.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.FilesRow;
using System;

namespace SerenityInduk.ENotaris {
    public class FilesDeleteHandler : DeleteRequestHandler<MyRow>, IFilesDeleteHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public FilesDeleteHandler(IRequestContext context)
                : base(context) {
        }

        public FilesDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query) {
            base.PrepareQuery(query);
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
