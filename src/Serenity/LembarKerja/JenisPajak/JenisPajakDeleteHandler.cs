/*
 * Deletes tax types through Serenity's delete pipeline and refuses any row whose tenant differs
 * from the current user's.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using MyRow = Serenity.LembarKerja.JenisPajak.JenisPajakRow;

namespace Serenity.LembarKerja.JenisPajak
{
    public class JenisPajakDeleteHandler : DeleteRequestHandler<MyRow>, IJenisPajakDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public JenisPajakDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            UserRetriever = userRetriever ??
                throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ValidateRequest()
        {
            base.ValidateRequest();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // Uses the row already loaded for deletion. A row from another tenant is reported as
            // not found rather than forbidden, so the caller learns nothing about records outside
            // its own tenant.
            if (Row.TenantId != user.TenantId)
                throw DataValidation.EntityNotFoundError(Row, Request.EntityId, Context.Localizer);
        }
    }
}
