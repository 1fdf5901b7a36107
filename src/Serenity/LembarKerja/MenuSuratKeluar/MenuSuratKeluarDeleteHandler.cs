#nullable enable
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LembarKerja.MenuSuratKeluar
{
  /// <summary>
  /// Deletes a row from the database.
  /// </summary>
  /// <seealso cref="IMenuSuratKeluarDeleteHandler" />
  public class MenuSuratKeluarDeleteHandler : DeleteRequestHandler<MenuSuratKeluarRow, DeleteRequest, DeleteResponse>, IMenuSuratKeluarDeleteHandler
  {
    /// <summary>
    /// Looks up the current user's definition, which supplies the TenantId used for the filter.
    /// </summary>
    private IUserRetrieveService UserRetriever { get; }

    private static MenuSuratKeluarRow.RowFields fld => MenuSuratKeluarRow.Fields;

    /// <summary>
    /// Creates a new instance of the
    /// handler class.
    /// </summary>
    /// <param name="context">The request context</param>
    /// <exception cref="ArgumentNullException">context is null.</exception>
    public MenuSuratKeluarDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever) : base(context)
    {
      UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }

    /// <summary>
    /// Adds a tenant filter to the query that locates the row to delete, so an id from another
    /// office matches nothing and nothing is removed.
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
