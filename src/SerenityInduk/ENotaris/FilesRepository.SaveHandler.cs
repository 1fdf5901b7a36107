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

        protected override void BeforeSave() {
            base.BeforeSave();

            // On create, the tenant, both author ids and both UTC timestamps are set to the same
            // caller and moment. On update only UpdateOleh and TglUpdate change, so the creation
            // data is kept.
            var userDefinition = (User.GetUserDefinition<UserDefinition>(UserRetriever));
            if (IsCreate) {
                Row.TenantId = userDefinition.TenantId;
                // int.Parse throws if the identifier is null or not numeric, which aborts the
                // save.
                Row.BuatOleh = int.Parse(Authorization.GetIdentifier(Context.User));
                Row.UpdateOleh = int.Parse(Authorization.GetIdentifier(Context.User));
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
            } else {
                Row.UpdateOleh = int.Parse(Authorization.GetIdentifier(Context.User));
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
            }
        }
    }
}
