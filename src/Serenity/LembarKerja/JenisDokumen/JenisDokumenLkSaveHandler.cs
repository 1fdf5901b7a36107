/*
 * Stamps audit columns on JenisDokumenLk rows before each save. A create sets both the created and
 * the updated time and user, while an update refreshes only the updated pair.
 */
using Serenity.Abstractions;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LembarKerja.JenisDokumen
{
    public class JenisDokumenLkSaveHandler : SaveRequestHandler<JenisDokumenLkRow, SaveRequest<JenisDokumenLkRow>, SaveResponse>, IJenisDokumenLkSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public JenisDokumenLkSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                // Both stamps use local server time, and the created and updated times come from
                // two separate DateTime.Now calls.
                Row.TglBuat = DateTime.Now;
                Row.TglUpdate = DateTime.Now;
                // The user identifier must be an integer string: int.Parse turns "7" into 7 and
                // throws otherwise, and the exception stops the save.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }

            if (IsUpdate)
            {
                Row.TglUpdate = DateTime.Now;
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
        }
    }
}
