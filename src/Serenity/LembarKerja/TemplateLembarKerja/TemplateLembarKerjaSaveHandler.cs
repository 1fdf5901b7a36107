/*
 * Saves templates, and on insert only it stamps the new row with the TenantId from the current
 * user's definition, replacing whatever value the client sent.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;
using SerenityInduk;

namespace Serenity.LembarKerja.TemplateLembarKerja
{

    public class TemplateLembarKerjaSaveHandler : SaveRequestHandler<MyRow>, ITemplateLembarKerjaSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public TemplateLembarKerjaSaveHandler(IRequestContext context,IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new System.ArgumentNullException(nameof(userRetriever));
        }

        protected override void BeforeSave()
        {
            // The base checks run first and the tenant is assigned after them. On update this
            // method leaves TenantId as it is.
            base.BeforeSave();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            if(IsCreate)
            {
                Row.TenantId = user.TenantId;
            }
           
        }
    }

}
