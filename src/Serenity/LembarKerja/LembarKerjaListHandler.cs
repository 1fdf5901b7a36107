/*
 * Lists LembarKerja rows through the standard list handler, limited to the signed-in user's
 * tenant. The user definition is resolved on every list call through the injected user retrieve
 * service.
 */
using MySql.Data;
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using SerenityInduk;

namespace Serenity.LembarKerja{
	public class LembarKerjaListHandler : ListRequestHandler<LembarKerjaRow, ListRequest, ListResponse<LembarKerjaRow>>, ILembarKerjaListHandler		{
		private IUserRetrieveService UserRetriever { get; }
        private static LembarKerjaRow.RowFields fld
        {
            get { return LembarKerjaRow.Fields; }
        }

        public LembarKerjaListHandler(IRequestContext context, IUserRetrieveService userRetriever)
				: base(context)
		{
		UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        protected override void ApplyFilters(SqlQuery query)
        {
            // Base filters run first and the tenant condition is added after them, so client
            // filters cannot return rows outside the user's TenantId.
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
	}
}
