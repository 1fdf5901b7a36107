/*
 * Tenant-scoped delete, retrieve, save and list handlers for JenisSertifTanahRow. Each handler
 * looks up the caller's UserDefinition through IUserRetrieveService and adds a TenantId condition
 * for the caller's tenant to its query, so every operation sees only that tenant's rows. On save,
 * the row's TenantId, UTC timestamps and creator/updater ids are set from the current user before
 * the write.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using SerenityInduk;
using MyRow = Serenity.LembarKerja.JenisSertifTanah.JenisSertifTanahRow;

namespace Serenity.LembarKerja.JenisSertifTanah
{
    public class JenisSertifTanahDeleteHandler : DeleteRequestHandler<MyRow>, IJenisSertifTanahDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public JenisSertifTanahDeleteHandler(IRequestContext context)
            : base(context)
        {
        }

        public JenisSertifTanahDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // Throwing on null keeps PrepareQuery from failing later when it resolves the caller's
            // tenant.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = Context.User.GetUserDefinition<UserDefinition>(UserRetriever);

            // ANDed after the base preparation, so deleting another tenant's id finds no matching
            // row.
            query.Where(fld.TenantId == user.TenantId);
        }
    }

    public class JenisSertifTanahRetrieveHandler : RetrieveRequestHandler<MyRow>, IJenisSertifTanahRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public JenisSertifTanahRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
           : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// Retrieval by id gets the same tenant condition, so ids from other tenants yield no
        /// entity.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
    }

    public class JenisSertifTanahSaveHandler : SaveRequestHandler<MyRow>, IJenisSertifTanahSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public JenisSertifTanahSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
          : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// Used when an update loads the stored row; the tenant filter keeps the update from
        /// touching other tenants' records.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
        /// <summary>
        /// The base hook runs first, then tenant and audit fields are written over any values
        /// supplied by the request.
        /// </summary>
        protected override void BeforeSave()
        {
            base.BeforeSave();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                // Creation sets both creator and updater to the caller: with identifier "42",
                // BuatOleh and UpdateOleh both become 42, and TglBuat and TglUpdate get the
                // current UTC time.
                Row.TenantId = user.TenantId;
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // Parsing throws for a non-numeric identifier, aborting the save.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
            if (IsUpdate)
            {
                // On update, TenantId is forced back to the caller's tenant and only TglUpdate and
                // UpdateOleh are refreshed.
                Row.TenantId = user.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());

            }
        }
    }

    public class JenisSertifTanahListHandler : ListRequestHandler<MyRow>, IJenisSertifTanahListHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public JenisSertifTanahListHandler(IRequestContext context, IUserRetrieveService userRetriever)
           : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// The tenant condition joins the base filters and search, so listed rows stay within the
        /// caller's tenant.
        /// </summary>
        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);


        }
    }
}
