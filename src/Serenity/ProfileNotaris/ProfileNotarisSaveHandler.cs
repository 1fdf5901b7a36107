/*
 * Applies server-side defaults to notary profile rows before they are saved. On create, it stamps
 * the row with the current user's tenant. On both create and update, it records the UTC save time
 * and the saving user's id. It derives the IANA time zone name from the chosen zone enum and fills
 * in default paper layouts for any print settings left null.
 */
using Serenity.Data.Mapping;
using Serenity.Services;
using System;

namespace Serenity.ProfileNotaris
{
    using MyRow = ProfileNotarisRow;
    using TimezoneEnum = Serenity.Web.Modules.eNotaris.TimezoneEnum.TimezoneEnum;
    using KertasEnum = Serenity.Web.Modules.eNotaris.KertasEnum.KertasEnum;
    using ModelKertasEnum = Serenity.Web.Modules.eNotaris.KertasEnum.ModelKertasEnum;


    public class ProfileNotarisSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IProfileNotarisSaveHandler
    {
        private Abstractions.IUserRetrieveService UserRetriever { get; }

        public ProfileNotarisSaveHandler(IRequestContext context,Abstractions.IUserRetrieveService userRetriever)
            : base(context)
        {
            // The user retriever is required because BeforeSave loads the user definition from it
            // to get the tenant id.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();
            var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            // Besides the tenant, create and update apply the same rules, so a change to one block
            // has to be made in the other as well.
            if (IsCreate)
            {
                // The tenant is set only on create, so an update does not move a profile to
                // another tenant.
                Row.TenantId = user.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // The user identifier must be an integer string, or int.Parse throws and the save
                // is aborted.
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());

                // WIB, WITA and WIT map to Asia/Jakarta, Asia/Makassar and Asia/Jayapura. Any
                // other value, including null, is reset to WIB with Asia/Jakarta, so TimeZone and
                // TimeZoneEnm always end up consistent.
                if (Row.TimeZoneEnm == TimezoneEnum.WIB)
                    Row.TimeZone = "Asia/Jakarta";
                else if (Row.TimeZoneEnm == TimezoneEnum.WITA)
                    Row.TimeZone = "Asia/Makassar";
                else if (Row.TimeZoneEnm == TimezoneEnum.WIT)
                    Row.TimeZone = "Asia/Jayapura";
                else
                {
                    Row.TimeZone = "Asia/Jakarta";
                    Row.TimeZoneEnm = TimezoneEnum.WIB;
                }

                // Receipt and bill paper default to Portrait, and their models default to
                // ModelLandscape, only when the value is null. Explicit choices are kept.
                if (Row.KertasKwitansi == null)
                    Row.KertasKwitansi = KertasEnum.Portrait;
                if (Row.KertasTagihan == null)
                    Row.KertasTagihan = KertasEnum.Portrait;
                if (Row.MKertasTagihan == null)
                    Row.MKertasTagihan = ModelKertasEnum.ModelLandscape;
                if (Row.MKertasKwitansi == null)
                    Row.MKertasKwitansi = ModelKertasEnum.ModelLandscape;
            }

            if (IsUpdate)
            {
                // Each update overwrites the audit time and user, so they always reflect the
                // latest save.
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());

                // Repeats the create mapping. For example, an update with WITA stores
                // Asia/Makassar, and one with no zone falls back to WIB.
                if (Row.TimeZoneEnm == TimezoneEnum.WIB)
                    Row.TimeZone = "Asia/Jakarta";
                else if (Row.TimeZoneEnm == TimezoneEnum.WITA)
                    Row.TimeZone = "Asia/Makassar";
                else if (Row.TimeZoneEnm == TimezoneEnum.WIT)
                    Row.TimeZone = "Asia/Jayapura";
                else
                {
                    Row.TimeZone = "Asia/Jakarta";
                    Row.TimeZoneEnm = TimezoneEnum.WIB;
                }

                // Null paper settings are refilled on update too, so clearing one in the form
                // resets it to its default rather than storing null.
                if (Row.KertasKwitansi == null)
                    Row.KertasKwitansi = KertasEnum.Portrait;
                if (Row.KertasTagihan == null)
                    Row.KertasTagihan = KertasEnum.Portrait;
                if (Row.MKertasTagihan == null)
                    Row.MKertasTagihan = ModelKertasEnum.ModelLandscape;
                if (Row.MKertasKwitansi == null)
                    Row.MKertasKwitansi = ModelKertasEnum.ModelLandscape;
            }
        }
    }
}
