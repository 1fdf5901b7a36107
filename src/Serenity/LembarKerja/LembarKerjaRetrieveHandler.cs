/*
 * Retrieves a single LembarKerja row through the standard retrieve handler, limited to the
 * signed-in user's tenant.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using SerenityInduk;

namespace Serenity.LembarKerja{
	public class LembarKerjaRetrieveHandler : RetrieveRequestHandler<LembarKerjaRow, RetrieveRequest, RetrieveResponse<LembarKerjaRow>>, ILembarKerjaRetrieveHandler		{
		private IUserRetrieveService UserRetriever { get; }
        private static LembarKerjaRow.RowFields fld
        {
            get { return LembarKerjaRow.Fields; }
        }

        public LembarKerjaRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
				: base(context)
		{
		UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
		}

        protected override void PrepareQuery(SqlQuery query)
        {
            // The tenant condition is added after the base preparation, so a row that belongs to
            // another TenantId is not found even when its key is requested.
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
	}
}
