using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = SerenityInduk.ENotaris.FilesRow;
using Serenity.Abstractions;
using System;

namespace SerenityInduk.ENotaris {
    /// <summary>
    /// Fills in tenant and audit fields before each insert or update.
    /// </summary>
    public class FilesSaveHandler : SaveRequestHandler<MyRow>, IFilesSaveHandler {
        private static MyRow.RowFields Fld { get { return MyRow.Fields; } }
        private IUserRetrieveService UserRetriever { get; }
        public FilesSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context) {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// An update finds only a row of the caller's tenant.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query) {
            base.PrepareQuery(query);
            query.Where(Fld.TenantId == User.GetUserDefinition<UserDefinition>(UserRetriever).TenantId);
        }

        protected override void BeforeSave() {
            base.BeforeSave();

            // On create, the tenant, both author ids and both UTC timestamps are set to the same
            // caller and moment. On update only UpdateOleh and TglUpdate change, so the tenant and
            // the creation data are kept from the stored row.
            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            if (IsCreate) {
                Row.TenantId = userDefinition.TenantId;
                // int.Parse throws if the identifier is null or not numeric, which aborts the
                // save.
                Row.BuatOleh = int.Parse(Authorization.GetIdentifier(Context.User));
                Row.UpdateOleh = int.Parse(Authorization.GetIdentifier(Context.User));
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
            } else {
                Row.TenantId = Old.TenantId;
                Row.BuatOleh = Old.BuatOleh;
                Row.TglBuat = Old.TglBuat;
                Row.UpdateOleh = int.Parse(Authorization.GetIdentifier(Context.User));
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
            }
        }
    }
}
