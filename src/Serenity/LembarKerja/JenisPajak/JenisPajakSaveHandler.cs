/*
 * Creates and updates tax types, keeping each row inside the user's tenant and filling the audit
 * columns. ValidateRequest runs first and rejects updates to another tenant's row. BeforeSave then
 * stamps the tenant, the times and the user ids.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using static Serenity.LembarKerja.JenisPajak.JenisPajakRow;

namespace Serenity.LembarKerja.JenisPajak
{
    public class JenisPajakSaveHandler : SaveRequestHandler<JenisPajakRow>, IJenisPajakSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public JenisPajakSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            UserRetriever = userRetriever ??
                throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ValidateRequest()
        {
            base.ValidateRequest();

            if (IsUpdate)
            {
                var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
                // Old is the row as stored, so the tenant check uses the saved TenantId, not any
                // value the client sent. A mismatch is reported as a missing record.
                if (Old.TenantId != user.TenantId)
                    throw DataValidation.EntityNotFoundError(Row, Request.EntityId, Context.Localizer);
            }
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                Row.TenantId = user.TenantId;
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws if the user identifier is not numeric, and that aborts the save
                // before the insert runs.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }

            if (IsUpdate)
            {
                // BuatOleh and TglBuat are taken from the stored row, so an update keeps the
                // original creator and creation time.
                Row.TenantId = user.TenantId;
                Row.BuatOleh = Old.BuatOleh;
                Row.TglBuat = Old.TglBuat;
                // Each update sets TglUpdate to the current UTC time and UpdateOleh to the calling
                // user.
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
        }
    }
}
