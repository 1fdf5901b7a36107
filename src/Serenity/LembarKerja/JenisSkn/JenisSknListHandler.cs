/*
 * Lists Jenis Skn rows for the current tenant only. The base filters from the request run first,
 * then ApplyFilters adds TenantId equal to the user's tenant. Both go into the same query.
 */
namespace Serenity.LembarKerja.JenisSkn
{
    using Serenity.Abstractions;
    using Serenity.Data;
    using Serenity.Services;
    using System;
    using System.Data;
    using System.Linq;
    using SerenityInduk;

    public interface IJenisSknListHandler : IListHandler<JenisSknRow, ListRequest, ListResponse<JenisSknRow>> { }

    public class JenisSknListHandler : ListRequestHandler<JenisSknRow, ListRequest, ListResponse<JenisSknRow>>, IJenisSknListHandler
    {

        private IUserRetrieveService UserRetriever { get; }

        private static JenisSknRow.RowFields fld { get { return JenisSknRow.Fields; } }

        public JenisSknListHandler(IRequestContext context, IUserRetrieveService userRetriever) : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }


        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);

            // Reads the user definition through the injected retriever on each list request.
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
