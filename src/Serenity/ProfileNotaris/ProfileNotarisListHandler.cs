/*
 * Lists setting rows limited to the current user's tenant. The interface lets callers depend on
 * the list contract, while this class adds the tenant filter on top of the standard list filters.
 */
using System;

namespace Serenity.ProfileNotaris {
    using MyRow = ProfileNotarisRow;
    using Serenity.Data;
    using SerenityInduk;

    public interface IProfileNotarisListHandler : Serenity.Services.IListHandler<MyRow, Serenity.Services.ListRequest, Serenity.Services.ListResponse<MyRow>>
    {
    }

    public class ProfileNotarisListHandler : Serenity.Services.ListRequestHandler<MyRow, Serenity.Services.ListRequest, Serenity.Services.ListResponse<MyRow>>, IProfileNotarisListHandler
    {
        public ProfileNotarisListHandler(Serenity.Services.IRequestContext context,
            Serenity.Abstractions.IUserRetrieveService userRetriever)
            : base(context) 
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private Abstractions.IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }


        protected override void ApplyFilters(SqlQuery query)
        {
            // Base filters run first and the tenant condition is added alongside them, so request
            // filters can only narrow the result within the tenant, never widen it.
            base.ApplyFilters(query);
            UserDefinition user = this.User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }

        
    }
}
