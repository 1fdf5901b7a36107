/*
 * Stamps audit fields on a KeuanganRow before it is saved: creation and update times in UTC and
 * the acting user's id. On create it also supplies a default tenant.
 */
using Serenity.Data;
using Serenity.Services;
using System;
using Serenity.Abstractions;
using SerenityInduk;

namespace Serenity.LembarKerja
{
    public class KeuanganSaveHandler : SaveRequestHandler<KeuanganRow>, IKeuanganSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        public KeuanganSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // On create, both the creation and the update fields are set from the current UTC time
            // and the user id.
            if (IsCreate)
            {
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // The user identifier must parse as an integer. Otherwise Int32.Parse throws and
                // the save is aborted.
                Row.BuatOleh = Int32.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());
                // A TenantId sent with the new row is kept, and only a missing one falls back to
                // the user's tenant.
                if (Row.TenantId == null)
                {
                    Row.TenantId = user.TenantId;
                }
            }

            if (IsUpdate)
            {
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());
            }
        }
    }
}
