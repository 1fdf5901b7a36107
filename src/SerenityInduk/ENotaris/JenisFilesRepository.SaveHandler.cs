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

        protected override void BeforeSave() {
            base.BeforeSave();

            var userDefinition = (User.GetUserDefinition<UserDefinition>(UserRetriever));
            // TenantId is assigned on create only, so an update never moves a type to another
            // tenant.
            if (IsCreate) {
                Row.TenantId = userDefinition.TenantId;
            }
        }
    }
}
