#nullable enable
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using System.Data;
using System.Linq;
using System.Data.Common;
using static Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow;
using SerenityInduk;

namespace Serenity.LembarKerja.MenuSuratKeluar
{
  /// <summary>
  /// Lists rows from database based on a list request.
  /// </summary>
  /// <seealso cref="IMenuSuratKeluarListHandler" />
  public class MenuSuratKeluarListHandler : ListRequestHandler<MenuSuratKeluarRow, ListRequest, ListResponse<MenuSuratKeluarRow>>, IMenuSuratKeluarListHandler
  {
    /// <summary>
    /// Used to load the current user's definition on each request to obtain its TenantId.
    /// </summary>
    private IUserRetrieveService UserRetriever { get; }

    private static MenuSuratKeluarRow.RowFields fld => MenuSuratKeluarRow.Fields;

    /// <summary>
    /// Creates a new instance of the
    /// handler class.
    /// </summary>
    /// <param name="context">The request context</param>
    /// <exception cref="ArgumentNullException">context is null.</exception>
    public MenuSuratKeluarListHandler(IRequestContext context,
      IUserRetrieveService userRetriever) : base(context)
    {
      UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }
    /// <summary>
    /// Every list request, including the Excel export, is narrowed to rows whose TenantId equals
    /// the caller's.
    /// </summary>
    protected override void ApplyFilters(SqlQuery query)
    {
      // Base filters (quick filters, criteria) are applied first; the tenant condition is added
      // alongside them so it cannot be dropped.
      base.ApplyFilters(query);

      //Request Tenant Id dari table User
      var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

      //Where TenantId
      query.Where(fld.TenantId == user.TenantId);
    }

  }
}
