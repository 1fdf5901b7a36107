/*
 * Loads a single setting row with the same tenant condition as the list and delete handlers, so
 * asking for the Id of another tenant's row finds nothing.
 */
using System;

namespace Serenity.ProfileNotaris {
    using MyRow = ProfileNotarisRow;
    using Serenity.Data;
    using SerenityInduk;

    public class ProfileNotarisRetrieveHandler : Serenity.Services.RetrieveRequestHandler<MyRow>, IProfileNotarisRetrieveHandler
    {
        public ProfileNotarisRetrieveHandler(Serenity.Services.IRequestContext context, 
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
            // UserRetriever is never null here because the only constructor rejects null.
            UserDefinition user = this.User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
