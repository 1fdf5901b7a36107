/*
 * Loads one Jenis Skn row by id, limited to the current user's tenant. PrepareQuery adds a
 * TenantId criterion to the base retrieve query, so an id that belongs to another tenant is
 * treated as not found.
 */
namespace Serenity.LembarKerja.JenisSkn
{
    using Serenity.Abstractions;
    using Serenity.Data;
    using Serenity.Services;
    using SerenityInduk;
    using System;
    using System.Data;

    public interface IJenisSknRetrieveHandler : IRetrieveHandler<JenisSknRow, RetrieveRequest, RetrieveResponse<JenisSknRow>> { }

    public class JenisSknRetrieveHandler : RetrieveRequestHandler<JenisSknRow, RetrieveRequest, RetrieveResponse<JenisSknRow>>, IJenisSknRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static JenisSknRow.RowFields fld { get { return JenisSknRow.Fields; } }

        public JenisSknRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }


        protected override void PrepareQuery(SqlQuery query)
        {
            // The base setup runs first. Where then adds the tenant criterion to what it built,
            // with AND.
            base.PrepareQuery(query);

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }

    }
}
