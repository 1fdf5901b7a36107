/*
 * Creates and updates LogNote rows within the caller's tenant. PrepareQuery limits the loading of
 * an existing row to that tenant, and BeforeSave stamps the time, user and tenant on the row,
 * overwriting any values sent in the request.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LogNote
{
    public class LogNoteSaveHandler : SaveRequestHandler<LogNoteRow>, ILogNoteSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        static LogNoteRow.RowFields fld { get { return LogNoteRow.Fields; } }


        public LogNoteSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == login.TenantId);
        }

        protected override void BeforeSave()
        {
            base.BeforeSave();

            var login = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // Tgl is stored in UTC; Int32.Parse throws if the identity's identifier is not an
            // integer string, which fails the save.
            if (IsCreate)
            {
                Row.Tgl = DateTime.Now.ToUniversalTime();
                Row.UserId = Int32.Parse(Context.User.GetIdentifier());
                Row.TenantId = login.TenantId;
            }
            
            // An update stamps the same three values again, so Tgl and UserId record the latest
            // editor and time rather than the creator.
            if (IsUpdate)
            {
                Row.TenantId = login.TenantId;
                Row.Tgl = DateTime.Now.ToUniversalTime();
                Row.UserId = Int32.Parse(Context.User.GetIdentifier());
            }
        }
        
    }
}
