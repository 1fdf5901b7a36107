/*
 * Loads a single task but adds two filters to the query. The row must belong to the caller's
 * tenant and carry the caller's own user id. A request for someone else's task therefore finds no
 * row, just like an id that does not exist.
 */
using Serenity.Abstractions;

namespace SerenityInduk.ENotaris;

using FluentMigrator;
using Microsoft.Extensions.DependencyInjection;
using Serenity;
using Serenity.Data;
using Serenity.Extensibility;
using Serenity.Services;
using System;
using System.Data;
using System.Linq;

public class TasksRetrieveHandler : RetrieveRequestHandler<TasksRow>, ITasksRetrieveHandler
{
    private IUserRetrieveService UserRetriever { get; }

    private static TasksRow.RowFields fld => TasksRow.Fields;

    protected override void PrepareQuery(SqlQuery query)
    {
        base.PrepareQuery(query);
        // The user definition is looked up through UserRetriever, which supplies the caller's
        // TenantId.
        var udef = this.User.GetUserDefinition<UserDefinition>(UserRetriever);

        query.Where(fld.TenantId == udef.TenantId);
        // int.Parse requires a numeric user identifier and throws on anything else.
        query.Where(fld.UserId == int.Parse(Context.User.GetIdentifier()));
    }

    public TasksRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
        : base(context)
    {
        UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }
}
