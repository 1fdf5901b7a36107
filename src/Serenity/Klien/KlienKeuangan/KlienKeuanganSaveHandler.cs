/*
 * Saves bank and leasing records for the caller's tenant. PrepareQuery scopes the lookup of an
 * existing row to the user's TenantId. BeforeSave stamps audit dates and user ids, forces TenantId
 * from the current user, and rebuilds DisplayLk from the name and branch sent in the request.
 */
using System;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using Serenity.Abstractions;
using MyRow = Serenity.Klien.KlienKeuangan.KlienKeuanganRow;

namespace Serenity.Klien.KlienKeuangan
{
    public class KlienKeuanganSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IKlienKeuanganSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public KlienKeuanganSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            this.UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// On update the base handler loads the old row through this query, so an id from another
        /// tenant is not found.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var usr = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            query.Where(MyRow.Fields.TenantId == usr.TenantId);
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            var usr = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                Row.TglBuat = DateTime.Now;
                Row.TglUpdate = DateTime.Now;
                // A creator id sent by the client is kept; otherwise the current user's id is
                // used. Int32.Parse throws if that identifier is not numeric.
                if (Row.BuatOleh == null)
                {
                    Row.BuatOleh = Int32.Parse(Context.User.GetIdentifier());
                }
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());
                Row.TenantId = usr.TenantId;

                // Only a null Cabang counts as having no branch. NamaLk "Bank A" with Cabang
                // "Utama" gives "Bank A cabang Utama", while an empty Cabang still appends "
                // cabang ".
                if (Request.Entity.Cabang == null)
                {
                    Row.DisplayLk = Request.Entity.NamaLk.ToString();
                }
                else
                {
                    Row.DisplayLk = Request.Entity.NamaLk.ToString() + " cabang " + Request.Entity.Cabang.ToString();
                }
                
            }

            if (IsUpdate)
            {
                Row.TenantId = usr.TenantId;
                Row.TglUpdate = DateTime.Now;
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());

                if (Request.Entity.Cabang == null)
                {
                    Row.DisplayLk = Request.Entity.NamaLk.ToString();
                }
                else
                {
                    Row.DisplayLk = Request.Entity.NamaLk.ToString() + " cabang " + Request.Entity.Cabang.ToString();
                }
            }
        }

    }
}
