/*
 * Stamps ownership on tasks as they are saved. On create, the row takes the caller's user id,
 * tenant, a Status of 0 and a UTC creation time, whatever the client sent. On update, the stored
 * row must belong to the same tenant and user. Otherwise the save fails as if the record did not
 * exist.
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

public class TasksSaveHandler : SaveRequestHandler<TasksRow>, ITasksSaveHandler
{
    private IUserRetrieveService UserRetriever { get; }

    public TasksSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
        : base(context)
    {
        UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }

    protected override void BeforeSave()
    {
        base.BeforeSave();
        var udef = this.User.GetUserDefinition<UserDefinition>(UserRetriever);

        if (IsCreate)
        {
            Row.UserId = Int32.Parse(Context.User.GetIdentifier());
            Row.Status = 0;
            // Converting DateTime.Now to universal time stores UTC, for example 14:00 local at
            // UTC+7 becomes 07:00.
            Row.TglBuat = DateTime.Now.ToUniversalTime();

            Row.TenantId = udef.TenantId;
        }
        else if (IsUpdate)
        {
            var userId = Int32.Parse(Context.User.GetIdentifier());
            // The mismatch raises the same message as a missing record, so other tenants' ids
            // cannot be told apart from absent ones.
            if (Old.TenantId != udef.TenantId || Old.UserId != userId)
                throw new ValidationError("Record not found.");

            // Copying from Old puts back any UserId or TenantId the request tried to change, so
            // ownership cannot move.
            Row.UserId = Old.UserId;
            Row.TenantId = Old.TenantId;
        }
    }
}
