/*
 * Creates and updates kas_bank records, filling the tenant, audit, balance and display fields
 * before the row is written. On create it sets the caller's tenant, both timestamps, both user ids
 * and zero balances. On update the stored row must already belong to the caller's tenant, or the
 * save fails as not found.
 */
using SerenityInduk;
using SerenityInduk.Administration;
using System;

namespace Serenity.LembarKerja
{
    using Serenity;
    using Serenity.Abstractions;
    using Serenity.Data;
    using Serenity.Services;
    using MyRow = KasBankRow;

    public class KasBankSaveHandler : SaveRequestHandler<MyRow>, IKasBankSaveHandler
    {     
        public KasBankSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            var pUser = User.GetUserDefinition<UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                // Both timestamps are stored in UTC and start out equal on create.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws unless the user identifier is numeric text.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                Row.Saldo = "0";
                Row.Pemasukkan = "0";
                Row.Pengeluaran = "0";
                Row.TenantId = pUser.TenantId;
                switch (Request.Entity.JenisBank)
                {
                    case Serenity.Web.Modules.eNotaris.JenisKasBankEnum.JenisKasBankEnum.Bank:
                        // For bank accounts the name joins four request fields with single spaces.
                        // With NmAkun "N", Cabang null, NoRek "R" and AtasNm "A" the result is "N
                        // R A", because a null part concatenates as empty text.
                        Row.DisplayNm = Request.Entity.NmAkun.ToString() + " " + Request.Entity.Cabang + " " + Request.Entity.NoRek + " " + Request.Entity.AtasNm;
                        break;
                    default:
                        Row.DisplayNm = Request.Entity.NmAkun.ToString();
                        break;
                }
            }
            if (IsUpdate)
            {
                // A row belonging to another tenant is reported as not found, which does not
                // reveal that it exists.
                if (Old.TenantId != pUser.TenantId)
                    throw DataValidation.EntityNotFoundError(Row, Old.Id, Localizer);
                Row.TenantId = pUser.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                // DisplayNm is rebuilt only when the request carries NmAkun. The account type
                // comes from the request or, when that is absent, from the stored row.
                if (Request.Entity.NmAkun != null)
                {
                    Row.DisplayNm = (Row.JenisBank ?? Old.JenisBank) == Serenity.Web.Modules.eNotaris.JenisKasBankEnum.JenisKasBankEnum.Bank
                        ? Request.Entity.NmAkun.ToString() + " " + Request.Entity.Cabang + " " + Request.Entity.NoRek + " " + Request.Entity.AtasNm
                        : Request.Entity.NmAkun.ToString();
                }
            }
        }
    }
}
