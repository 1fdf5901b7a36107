using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.JenisFilesRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    /// <summary>
    /// Stamps the tenant on new file types.
    /// </summary>
    public class JenisFilesSaveHandler : SaveRequestHandler<MyRow>, IJenisFilesSaveHandler {
        private IUserRetrieveService UserRetriever { get; }
        public JenisFilesSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// An update finds only a type of the caller's tenant.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query) {
            base.PrepareQuery(query);
            query.Where(MyRow.Fields.TenantId == User.GetUserDefinition<UserDefinition>(UserRetriever).TenantId);
        }

        protected override void BeforeSave() {
            base.BeforeSave();

            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // TenantId is the caller's on create and the stored one on update, so an update never
            // moves a type to another tenant.
            if (IsCreate) {
                Row.TenantId = userDefinition.TenantId;
            } else {
                Row.TenantId = Old.TenantId;
            }
        }
    }
}
