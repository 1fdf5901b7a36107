/*
 * Delete, retrieve, save and list handlers for JenisProsesRow, each confined to the caller's
 * tenant. Every handler resolves the caller's UserDefinition through IUserRetrieveService and ANDs
 * a TenantId equality onto the query it is about to run, so records of other tenants are never
 * listed, fetched, changed or deleted. The save handler also stamps tenant, UTC timestamps and
 * creator/updater ids before the row is written.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using SerenityInduk;
using MyRow = Serenity.LembarKerja.JenisProses.JenisProsesRow;

namespace Serenity.LembarKerja.JenisProses
{
    public class JenisProsesDeleteHandler : DeleteRequestHandler<MyRow>, IJenisProsesDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public JenisProsesDeleteHandler(IRequestContext context)
            : base(context)
        {
        }

        public JenisProsesDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // Rejecting null here matters because PrepareQuery needs the retriever to find the
            // caller's tenant.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = Context.User.GetUserDefinition<UserDefinition>(UserRetriever);

            // Added after the base preparation, so the tenant condition is ANDed with the key
            // lookup and another tenant's id matches no row.
            query.Where(fld.TenantId == user.TenantId);
        }
    }

    public class JenisProsesRetrieveHandler : RetrieveRequestHandler<MyRow>, IJenisProsesRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public JenisProsesRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
           : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// The same tenant restriction is applied to single-record retrieval.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
    }

    public class JenisProsesSaveHandler : SaveRequestHandler<MyRow>, IJenisProsesSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public JenisProsesSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
          : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// Applies when an update loads the existing record, so an update cannot reach another
        /// tenant's row.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
        /// <summary>
        /// Overwrites tenant and audit fields whatever the client sent; the base hook runs first.
        /// </summary>
        protected override void BeforeSave()
        {
            base.BeforeSave();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                // On create, the tenant comes from the user, not the request, and the caller is
                // both creator and updater; e.g. identifier "17" gives BuatOleh = UpdateOleh = 17.
                Row.TenantId = user.TenantId;
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws if the identifier is not an integer string, which aborts the
                // save.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
            if (IsUpdate)
            {
                // Reassigning TenantId on update keeps a record from being moved to another
                // tenant; creator fields are not set here.
                Row.TenantId = user.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());

            }
        }
    }

    public class JenisProsesListHandler : ListRequestHandler<MyRow>, IJenisProsesListHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        public JenisProsesListHandler(IRequestContext context, IUserRetrieveService userRetriever)
           : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // Added on top of the base filters, search and criteria, so list results only cover
            // the caller's tenant.
            query.Where(fld.TenantId == user.TenantId);


        }
    }
}
