using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using System.Data;
using static Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow;

namespace Serenity.LembarKerja.MenuSuratKeluar
{
  /// <summary>
  /// Retrieves a row from database based on a retrieve request.
  /// </summary>
  /// <seealso cref="IMenuSuratKeluarRetrieveHandler" />
  public class MenuSuratKeluarRetrieveHandler : RetrieveRequestHandler<MenuSuratKeluarRow, RetrieveRequest, RetrieveResponse<MenuSuratKeluarRow>>, IMenuSuratKeluarRetrieveHandler
  {
    /// <summary>
    /// Supplies the user definition whose TenantId scopes every retrieve query.
    /// </summary>
    private IUserRetrieveService UserRetriever { get; }

    private static MenuSuratKeluarRow.RowFields fld => MenuSuratKeluarRow.Fields;

    /// <summary>
    /// Creates a new instance of the
    /// handler class.
    /// </summary>
    /// <param name="context">The request context</param>
    /// <exception cref="ArgumentNullException">context is null.</exception>
    public MenuSuratKeluarRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever) : base(context)
    {
      UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }
    /// <summary>
    /// Restricts retrieval to the caller's tenant, so asking for another office's id finds no row
    /// instead of returning it.
    /// </summary>
    protected override void PrepareQuery(SqlQuery query)
    {
      base.PrepareQuery(query);

      //Request Tenant Id dari table User
      var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

      //Where TenantId
      query.Where(fld.TenantId == user.TenantId);
    }
  }
}
