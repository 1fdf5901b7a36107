/*
 * Retrieves one progress row by id only if it belongs to the current user's tenant. The extra
 * WHERE clause makes another tenant's rows behave as if they were not found.
 */
using System;
using Serenity.Web;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;

namespace Serenity.LembarKerja;

using MyRow = LembarkerjaProgressRow;

public class LembarkerjaProgressRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), ILembarkerjaProgressRetrieveHandler
{
    private IUserRetrieveService UserRetriever { get; } = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    private static MyRow.RowFields fld { get { return MyRow.Fields; } }

    protected override void PrepareQuery(SqlQuery query)
    {
        base.PrepareQuery(query);

        var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

        // Added after the base query is prepared, so that the id filter and this tenant filter
        // apply together.
        query.Where(fld.TenantId == user.TenantId);
    }
}
