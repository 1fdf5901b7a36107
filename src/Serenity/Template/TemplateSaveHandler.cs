/*
 * Saves templates and stamps their audit data in BeforeSave, after the base preparation has run.
 * On create it sets both timestamps in UTC, sets both user ids from the caller's identifier and
 * copies TenantId from the user definition. On update it refreshes only TglUpdate and UpdateOleh
 * and leaves the creation fields and TenantId untouched.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using Serenity.Template;
using System;

namespace Serenity.Template
{
    public class TemplateSaveHandler : SaveRequestHandler<TemplateRow>, ITemplateSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public TemplateSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // A null retriever fails when the handler is constructed rather than on its first
            // save.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));  
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            var login = Context.User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws if the caller's identifier is not numeric, and that exception
                // stops the save.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
                Row.TenantId = login.TenantId;
            }
            if (IsUpdate)
            {
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
        }
    }
}
