/*
 * Lists company client rows through the standard Serenity list pipeline. It adds a tenant
 * condition so the grid, lookups that use this handler and the Excel export only ever see the
 * current user's tenant.
 */
using Microsoft.Extensions.Caching.Memory;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using System.Data;
using System.Security.Claims;
using MyRow = Serenity.Klien.KlienPerusahaan.KlienPerusahaanRow;

namespace Serenity.Klien.KlienPerusahaan
{
    public interface IKlienPerusahaanListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>>
    {
    }

	public class KlienPerusahaanListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IKlienPerusahaanListHandler
    {
		private IUserRetrieveService UserRetriever { get; }
		/// <summary>
		/// fld is a short alias for the shared field set that the tenant filter uses.
		/// </summary>
		private static MyRow.RowFields fld { get { return MyRow.Fields; } }
		public KlienPerusahaanListHandler(IRequestContext context, IUserRetrieveService userRetriever)
			 : base(context)
		{
			UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
		}

		/// <summary>
		/// The tenant clause comes after the base filters, and the two are combined with AND. A
		/// user whose TenantId is null matches no rows.
		/// </summary>
		protected override void ApplyFilters(SqlQuery query)
		{
			base.ApplyFilters(query);

			var user = this.Context.User.GetUserDefinition<UserDefinition>(UserRetriever); 

			query.Where(fld.TenantId == user.TenantId);
		}

	}
}
