/*
 * Lists document type records through the framework's default list handler, which applies the
 * request's sorting, paging, filters and the quick search on the name.
 */
namespace Serenity.Klien.JenisDokumen;

using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using MyRow = JenisDokumenRow;

public interface IJenisDokumenListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class JenisDokumenListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IJenisDokumenListHandler
{
    private IUserRetrieveService UserRetriever { get; }

    public JenisDokumenListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
    {
        UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }

    private static MyRow.RowFields fld { get { return MyRow.Fields; } }

    /// <summary>
    /// The base runs first so that the request's filters still apply. The user definition is then
    /// read through the injected service, and the constructor throws when that service is null.
    /// </summary>
    protected override void ApplyFilters(SqlQuery query)
    {
        base.ApplyFilters(query);

        var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
    }
}
