/*
 * Inserts and updates document type records, and before the framework writes the row it records
 * when each one was made or last changed and by whom.
 */
namespace Serenity.Klien.JenisDokumen;

using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using MyRow = JenisDokumenRow;

public interface IJenisDokumenSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

public class JenisDokumenSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IJenisDokumenSaveHandler
{
    private IUserRetrieveService UserRetriever { get; }


    public JenisDokumenSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
    {
        UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
    }

    protected override void BeforeSave()
    {
        base.BeforeSave();
        var user = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

        // On create, both timestamps get the current local time and both user fields get the
        // caller's id. int.Parse throws when the identifier is not integer text, and the save
        // stops.
        if (IsCreate)
        {
            Row.TglBuat = DateTime.Now;
            Row.TglUpdate = DateTime.Now;
            Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
            Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
        }

        // An update refreshes only the last-change pair and leaves the creation fields as they
        // are.
        if (IsUpdate)
        {
            Row.TglUpdate = DateTime.Now;
            Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
        }
    }
}
