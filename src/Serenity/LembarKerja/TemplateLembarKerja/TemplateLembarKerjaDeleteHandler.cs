/*
 * Deletes a template only within the caller's tenant, by adding a TenantId filter to the query
 * that locates the row before it is removed.
 */
using Serenity.Data;
using Serenity.Services;
using Serenity.Abstractions;
using SerenityInduk;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;

namespace Serenity.LembarKerja.TemplateLembarKerja
{

    public class TemplateLembarKerjaDeleteHandler : DeleteRequestHandler<MyRow>, ITemplateLembarKerjaDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        public TemplateLembarKerjaDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever) : base(context)
        {
            UserRetriever = userRetriever;
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            // The tenant is read from the current user's definition on every call, so a row owned
            // by another tenant is not found and is therefore not deleted.
            query.Where(MyRow.Fields.TenantId == User.GetUserDefinition<UserDefinition>(UserRetriever).TenantId);
        }
    }

}
