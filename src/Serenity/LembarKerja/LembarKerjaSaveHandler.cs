/*
 * Fills audit and default values on LembarKerja rows before the standard save handler writes them.
 * On create, the row gets creation and update stamps, plus a Draft status and the user's tenant
 * when those are absent. On update, only the update stamps are refreshed.
 */
using Serenity.Data;
using Serenity.Services;
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.Abstractions;
using Serenity.Extensions;
using Serenity.LembarKerja;
using Serenity.Web.Modules.eNotaris.StatusLKEnum;
using SerenityInduk;
using System;
using System.Data.Common;

namespace Serenity.LembarKerja
{
    public class LembarKerjaSaveHandler : SaveRequestHandler<LembarKerjaRow>, ILembarKerjaSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public LembarKerjaSaveHandler(IRequestContext context, IUserRetrieveService userRetriever) : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        protected override void BeforeSave()
        {
            base.BeforeSave();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            if (IsCreate)
            {
                // Times are stored in UTC. The creator and updater ids come from the signed-in
                // user's identifier, which must parse as an int or the save throws.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                if (!Row.Status.HasValue)
                {
                    Row.Status = StatusLKEnum.Draft;
                }
                // A TenantId the client already supplied is kept; only a missing one takes the
                // user's tenant.
                if (!Row.TenantId.HasValue)
                {
                    Row.TenantId = user.TenantId;
                }
            }
            if (IsUpdate)
            {
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
        }
    }
}
