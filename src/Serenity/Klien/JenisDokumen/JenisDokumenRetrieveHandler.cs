/*
 * Loads one document type record by id for the edit dialog, using the framework's default retrieve
 * behaviour.
 */
namespace Serenity.Klien.JenisDokumen;

using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using MyRow = JenisDokumenRow;

public interface IJenisDokumenRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public class JenisDokumenRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IJenisDokumenRetrieveHandler
{
    private IUserRetrieveService UserRetriever { get; }

    public JenisDokumenRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
    {
        UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }

    private static MyRow.RowFields fld { get { return MyRow.Fields; } }

    /// <summary>
    /// The base query is prepared first, then the current user's definition is read through the
    /// injected service, which the constructor requires to be non-null.
    /// </summary>
    protected override void PrepareQuery(SqlQuery query)
    {
        base.PrepareQuery(query);
        var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
    }
}
