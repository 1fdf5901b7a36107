/*
 * Lists templates for the current user's tenant. The base handler applies the request's own
 * filters first, and then a TenantId condition is appended, so paging and totals cover only that
 * tenant's rows.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;
using SerenityInduk;
using System.Linq;

namespace Serenity.LembarKerja.TemplateLembarKerja
{
    public class TemplateLembarKerjaListHandler : ListRequestHandler<MyRow>, ITemplateLembarKerjaListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public TemplateLembarKerjaListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // A missing user service fails here at construction, not later when ApplyFilters
            // dereferences it on the first request.
            UserRetriever = userRetriever ?? throw new System.ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
