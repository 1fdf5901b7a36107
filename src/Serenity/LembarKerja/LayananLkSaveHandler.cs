/*
 * Sets the tenant of a new LayananLkRow before it is saved.
 */
using Serenity.Data;
using Serenity.Services;
using Serenity.Abstractions;
using SerenityInduk;
using System;

namespace Serenity.LembarKerja
{
    public class LayananLkSaveHandler : SaveRequestHandler<LayananLkRow>, ILayananLkSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        public LayananLkSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();

         var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // On create, the tenant is always overwritten with the user's TenantId, whatever the
            // request sent. Updates leave TenantId untouched by this handler.
            if (IsCreate)
                Row.TenantId = user.TenantId;
        }

    }
}
