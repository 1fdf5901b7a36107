/*
 * Deletes a setting row only when it belongs to the caller's tenant. The query that finds the row
 * is narrowed by the current user's TenantId, so a row of another tenant is not matched for
 * deletion.
 */
using System;

namespace Serenity.ProfileNotaris {
    using MyRow = ProfileNotarisRow;
    using Serenity.Data;
    using SerenityInduk;

    public class ProfileNotarisDeleteHandler : Serenity.Services.DeleteRequestHandler<MyRow>, IProfileNotarisDeleteHandler
    {
        /// <summary>
        /// This constructor leaves UserRetriever null, so a handler built this way fails in
        /// PrepareQuery with InvalidOperationException.
        /// </summary>
        public ProfileNotarisDeleteHandler(Serenity.Services.IRequestContext context) : base(context) {}

        public ProfileNotarisDeleteHandler(Serenity.Services.IRequestContext context,
            Serenity.Abstractions.IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private Abstractions.IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            if (UserRetriever == null)
                throw new InvalidOperationException(nameof(UserRetriever));
            UserDefinition user = this.User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
