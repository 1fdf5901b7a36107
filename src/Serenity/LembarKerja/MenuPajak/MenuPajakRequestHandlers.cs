/*
 * These handlers keep MenuPajakRow records of each tenant apart. List and retrieve restrict the
 * query to the signed-in user's TenantId, and delete rejects a row of another tenant during
 * validation. On create, save stamps the tenant, the UTC audit times and the numeric user id; on
 * update, it checks the stored tenant before refreshing the update stamps. The tenant comes from
 * UserDefinition, read through the injected IUserRetrieveService after each base step.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using MyRow = Serenity.LembarKerja.MenuPajak.MenuPajakRow;
namespace Serenity.LembarKerja.MenuPajak
{
    public class MenuPajakDeleteHandler : DeleteRequestHandler<MyRow>, IMenuPajakDeleteHandler
    {
        public MenuPajakDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
        /// <summary>
        /// Chains to the one-argument constructor, then stores the retriever that the tenant check
        /// needs.
        /// </summary>
        public MenuPajakDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : this(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        private IUserRetrieveService UserRetriever { get; }
        /// <summary>
        /// Runs after the base validation and compares the stored row's TenantId with the caller's;
        /// a mismatch is reported under the "RecordNotFound" code.
        /// </summary>
        protected override void ValidateRequest()
        {
            base.ValidateRequest();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            if (Row.TenantId != user.TenantId)
                throw new ValidationError("RecordNotFound", "Record not found.");
        }
    }
    public class MenuPajakListHandler : ListRequestHandler<MyRow>, IMenuPajakListHandler
    {
        public MenuPajakListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // Added to the base filters, so listings leave out other tenants' rows.
            query.Where(fld.TenantId == user.TenantId);
        }
    }
    public class MenuPajakRetrieveHandler : RetrieveRequestHandler<MyRow>, IMenuPajakRetrieveHandler
    {
        public MenuPajakRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // A retrieve of another tenant's row by id finds nothing.
            query.Where(fld.TenantId == user.TenantId);
        }
    }
    public class MenuPajakSaveHandler : SaveRequestHandler<MyRow>, IMenuPajakSaveHandler
    {
        public MenuPajakSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));

        }
        private IUserRetrieveService UserRetriever { get; }
        protected override void BeforeSave()
        {
            base.BeforeSave();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            if (IsCreate)
            {
                // Both stamps are overwritten on create, so any TglBuat or BuatOleh value sent by
                // the client is discarded.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.BuatOleh = Int32.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());
                // Taken from the user, not the request, so a new record lands in the caller's
                // tenant.
                Row.TenantId = user.TenantId;
            }
            if (IsUpdate)
            {
                if (Old.TenantId != user.TenantId)
                    throw new ValidationError("RecordNotFound", "Record not found.");
                // Keeps the stored tenant, which the check above has just shown to equal the
                // caller's.
                Row.TenantId = Old.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());
            }
        }
    }
}
