/*
 * Restricts deletion of file types to the caller's tenant. PrepareQuery adds the signed-in user's
 * TenantId to the query that loads the type by id, so another tenant's type is not found and stays
 * in place.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.JenisFilesRow;
using System;

namespace SerenityInduk.ENotaris {
    public class JenisFilesDeleteHandler : DeleteRequestHandler<MyRow>, IJenisFilesDeleteHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public JenisFilesDeleteHandler(IRequestContext context)
                : base(context) {
        }

        public JenisFilesDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            // A null retriever fails here, at construction, rather than at the first query.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query) {
            base.PrepareQuery(query);
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
