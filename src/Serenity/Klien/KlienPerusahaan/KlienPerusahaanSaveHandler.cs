/*
 * Validates and persists company client rows through the standard save pipeline. Before each
 * insert or update, BeforeSave stamps audit fields and the tenant from the current user.
 * PrepareQuery restricts the existing-row lookup to that tenant, so an update cannot reach another
 * tenant's row. The controller then uses the returned EntityId for its log entry.
 */
using Microsoft.Extensions.Caching.Memory;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using System.Security.Claims;
using MyRow = Serenity.Klien.KlienPerusahaan.KlienPerusahaanRow;

namespace Serenity.Klien.KlienPerusahaan
{
    public interface IKlienPerusahaanSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse>
    {
    }
	
    public class KlienPerusahaanSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IKlienPerusahaanSaveHandler
    {
		private IUserRetrieveService UserRetriever { get; }

		public KlienPerusahaanSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
	         : base(context)
			{
				UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
			}

		/// <summary>
		/// The base BeforeSave runs first, and the audit values are set afterward so they overwrite
		/// whatever the request sent.
		/// </summary>
		protected override void BeforeSave()
		{
			base.BeforeSave();

			var user = this.Context.User.GetUserDefinition<UserDefinition>(UserRetriever);

			// On insert, the creator and the updater are both set to the current user. The user
			// identifier must parse as an int, or int.Parse throws.
			if (IsCreate)
			{
				Row.TglUpdate = DateTime.Now.ToUniversalTime();
				Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
				Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
				Row.TenantId = user.TenantId;

				// A TglBuat value supplied by the client is kept. Only a missing value gets the
				// current UTC time.
				if (Row.TglBuat == null)
				{
					Row.TglBuat = DateTime.Now.ToUniversalTime();
				}
			}

			// On update, TenantId is reassigned from the current user, so the row always stays in
			// the caller's tenant.
			if (IsUpdate)
			{
				Row.TglUpdate = DateTime.Now.ToUniversalTime();
				Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
				Row.TenantId = user.TenantId;
			}
		}

		/// <summary>
		/// This query loads the existing row for updates. The tenant condition makes a foreign Id
		/// behave as if the row were not found.
		/// </summary>
		protected override void PrepareQuery(SqlQuery query)
		{
			base.PrepareQuery(query);

			var user = this.Context.User.GetUserDefinition<UserDefinition>(UserRetriever);
			query.Where(MyRow.Fields.TenantId == user.TenantId);
		}
    }
}
