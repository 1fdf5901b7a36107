/*
 * Implements the partner save, delete, retrieve and list handlers, which confine every operation
 * to the current user's tenant. Each handler gets the user definition through the injected user
 * retriever and checks or filters on its TenantId. Saves stamp or keep the tenant, deletes and
 * updates reject rows of other tenants, and reads add a TenantId condition to the query. The four
 * interfaces are the handler types that the controller resolves from services.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using Serenity.Security;
using System;
using System.Data;
using MyRow = Serenity.Partner.PartnerRow;
using SerenityInduk;

namespace Serenity.Partner
{
    public interface IPartnerSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IPartnerDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IPartnerRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IPartnerListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

    public class PartnerSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IPartnerSaveHandler
    {
        public PartnerSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // A null retriever fails at construction rather than on the first request.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                // These are two separate DateTime.Now reads, so TglBuat and TglUpdate may differ
                // by a few ticks. Both are stored in UTC.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // The user identifier must parse as an integer, otherwise the save throws a
                // FormatException.
                Row.BuatOleh = Int32.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());
                
                // On create the tenant always comes from the signed-in user and is never taken
                // from the request.
                Row.TenantId = userDefinition.TenantId;
            }

            if (IsUpdate)
            {
                // A row from another tenant gives the same error as a missing one.
                if (Old.TenantId != userDefinition.TenantId)
                    throw new ValidationError("Data partner tidak ditemukan.");

                // Resets TenantId from the stored row, so an update cannot move a partner to
                // another tenant.
                Row.TenantId = Old.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = Int32.Parse(Context.User.GetIdentifier());
            }
        }
    }

    public class PartnerDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IPartnerDeleteHandler
    {
        public PartnerDeleteHandler(IRequestContext context)
            : base(context)
        {
        }

        public PartnerDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }

        protected override void OnBeforeDelete()
        {
            base.OnBeforeDelete();

            // When the handler is built through the context-only constructor, the retriever is
            // null, so every delete through that instance ends here.
            if (UserRetriever == null)
                throw new ValidationError("Data partner tidak ditemukan.");

            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // Row is the stored row being deleted, so the check uses its saved TenantId.
            if (Row.TenantId != userDefinition.TenantId)
                throw new ValidationError("Data partner tidak ditemukan.");
        }
    }

    public class PartnerRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IPartnerRetrieveHandler
    {
        public PartnerRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }

        /// <summary>
        /// Shorthand for the shared field set used to build the tenant condition.
        /// </summary>
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // Adds a tenant condition to the single-row query, so an id belonging to another
            // tenant comes back as not found.
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }

    public class PartnerListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IPartnerListHandler
    {
        public PartnerListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private IUserRetrieveService UserRetriever { get; }

        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);

            var userDefinition = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // Applied in ApplyFilters, so the tenant condition holds for list, quick search and
            // export requests alike.
            query.Where(fld.TenantId == userDefinition.TenantId);
        }
    }
}
