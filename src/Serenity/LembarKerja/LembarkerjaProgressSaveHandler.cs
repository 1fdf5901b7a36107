/*
 * Before a save, stamps each new progress row with the user's tenant and a Selesai value of 0, and
 * refuses updates to rows owned by another tenant.
 */
using System;
using Serenity.Abstractions;
using Serenity.Services;
using SerenityInduk;

namespace Serenity.LembarKerja;

public class LembarkerjaProgressSaveHandler(IRequestContext context,
    IUserRetrieveService userRetriever)
    : SaveRequestHandler<LembarkerjaProgressRow, SaveRequest<LembarkerjaProgressRow>, SaveResponse>(context), ILembarkerjaProgressSaveHandler
{
    private IUserRetrieveService UserRetriever { get; } = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));

    protected override void BeforeSave()
    {
        base.BeforeSave();

        var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

        if (IsCreate)
        {
            Row.Selesai = 0;

            Row.TenantId = user.TenantId;
        }
        else
        {
            if (Old.TenantId != user.TenantId)
                throw new AccessViolationException();

            // Restores the stored tenant, so an update request cannot move the row to another
            // tenant.
            Row.TenantId = Old.TenantId;
        }
    }
}
