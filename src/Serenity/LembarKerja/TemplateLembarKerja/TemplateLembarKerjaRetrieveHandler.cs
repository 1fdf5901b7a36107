/*
 * Loads a single template by id, restricted to the caller's tenant through a TenantId condition
 * added while the base handler builds its query.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System.Linq;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;
using SerenityInduk;

namespace Serenity.LembarKerja.TemplateLembarKerja
{

    public class TemplateLembarKerjaRetrieveHandler : RetrieveRequestHandler<MyRow>, ITemplateLembarKerjaRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }

        public TemplateLembarKerjaRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // Failing at construction keeps PrepareQuery from dereferencing a null service.
            UserRetriever = userRetriever ?? throw new System.ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            // A request for another tenant's id finds no row, just as if that id did not exist.
            query.Where(fld.TenantId == user.TenantId);

        }
    }

}
