/*
 * Loads one company client row by Id through the standard retrieve pipeline. It narrows the query
 * to the current user's tenant, so a foreign Id returns as not found.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using System.Data;
using MyRow = Serenity.Klien.KlienPerusahaan.KlienPerusahaanRow;

namespace Serenity.Klien.KlienPerusahaan
{
    public interface IKlienPerusahaanRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>
    {
    }

	public class KlienPerusahaanRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IKlienPerusahaanRetrieveHandler
    {
		private IUserRetrieveService UserRetriever { get; }
		private static MyRow.RowFields fld { get { return MyRow.Fields; } }
		public KlienPerusahaanRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
             : base(context)
        {
			UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
		}
        /// <summary>
        /// The user definition is resolved on every call, so a tenant change takes effect on the
        /// next request.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
			base.PrepareQuery(query);

			var user = this.Context.User.GetUserDefinition<UserDefinition>(UserRetriever); 
			query.Where(fld.TenantId == user.TenantId);
		}

	}
}
