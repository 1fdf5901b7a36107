/*
 * Lists progress rows limited to the caller's tenant by adding a tenant filter on top of the
 * filters the base list handler builds from the request.
 */
using System;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;

namespace Serenity.LembarKerja;

using Serenity.Web;
using MyRow = LembarkerjaProgressRow;

public class LembarkerjaProgressListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, ILembarkerjaProgressListHandler
{
    private IUserRetrieveService UserRetriever { get; }
    /// <summary>
    /// A shortcut to the shared static field set that is used to build SQL criteria.
    /// </summary>
    private static MyRow.RowFields fld { get { return MyRow.Fields; } }

    public LembarkerjaProgressListHandler(IRequestContext context, IUserRetrieveService userRetriever)
        : base(context) {
        UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }

    protected override void ApplyFilters(SqlQuery query)
    {
        base.ApplyFilters(query);

        var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

        // The filter is added on the server, so request criteria can only narrow results within
        // the tenant and never reach other tenants.
        query.Where(fld.TenantId == user.TenantId);
    }

}
