/*
 * Lists jenis_dokumen_lk rows through Serenity's list pipeline, which handles filtering, paging
 * and sorting. The row has no tenant column, so no tenant condition is added here.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using static Serenity.LembarKerja.JenisDokumen.JenisDokumenLkRow;

namespace Serenity.LembarKerja.JenisDokumen
{
    public class JenisDokumenLkListHandler : ListRequestHandler<JenisDokumenLkRow>, IJenisDokumenLkListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static RowFields fld => JenisDokumenLkRow.Fields;

        public JenisDokumenLkListHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            // A null service is rejected when the handler is built, not later inside a request.
            UserRetriever = userRetriever ??
                throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void ApplyFilters(SqlQuery query)
        {
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
        }
    }
}
