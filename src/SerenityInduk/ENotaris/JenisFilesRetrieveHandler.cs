/*
 * Retrieves one file type by id only when its TenantId equals the caller's. PrepareQuery adds that
 * condition after the base handler has built the query, so another tenant's id yields no row.
 */
using System.Data;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.JenisFilesRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    public class JenisFilesRetrieveHandler : RetrieveRequestHandler<MyRow>, IJenisFilesRetrieveHandler {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public JenisFilesRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query) {
            base.PrepareQuery(query);
            // The caller's tenant comes from the user definition fetched through UserRetriever.
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
