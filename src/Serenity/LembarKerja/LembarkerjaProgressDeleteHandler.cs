/*
 * Lets a user delete a progress row only when the row belongs to their own tenant, and throws
 * AccessViolationException otherwise.
 */
using System;
using Serenity.Abstractions;
using Serenity.Services;
using SerenityInduk;

namespace Serenity.LembarKerja;

public class LembarkerjaProgressDeleteHandler(IRequestContext context,
    IUserRetrieveService userRetriever)
    : DeleteRequestHandler<LembarkerjaProgressRow, DeleteRequest, DeleteResponse>(context), ILembarkerjaProgressDeleteHandler
{
    private IUserRetrieveService UserRetriever { get; } = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));

    protected override void OnBeforeDelete()
    {
        base.OnBeforeDelete();

        var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

        // This runs after the base checks, so permissions are verified first, and a tenant
        // mismatch stops the delete.
        if (Row.TenantId != user.TenantId)
            throw new AccessViolationException();
    }
}
