/*
 * Loads a single JenisDokumenLk row through Serenity's standard retrieve handler, which the
 * controller's Retrieve action calls. The constructor rejects a null user retrieve service.
 * PrepareQuery keeps the base query preparation and then resolves the current user's definition
 * through that service.
 */
using Serenity.Abstractions;
using Serenity.Services;
using SerenityInduk;
using System;

namespace Serenity.LembarKerja.JenisDokumen
{
    public class JenisDokumenLkRetrieveHandler : RetrieveRequestHandler<JenisDokumenLkRow, RetrieveRequest, RetrieveResponse<JenisDokumenLkRow>>, IJenisDokumenLkRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public JenisDokumenLkRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        private static JenisDokumenLkRow.RowFields fld { get { return JenisDokumenLkRow.Fields; } }

        protected override void PrepareQuery(Data.SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
        }
    }
}
