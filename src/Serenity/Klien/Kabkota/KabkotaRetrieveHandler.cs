/*
 * Retrieves a single Kabkota row through the base retrieve handler and hooks into query
 * preparation. It requires a user retrieval service when it is built.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System;
using static Serenity.Klien.Kabkota.KabkotaRow;

namespace Serenity.Klien.Kabkota
{
    public class KabkotaRetrieveHandler : RetrieveRequestHandler<KabkotaRow>, IKabkotaRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        /// <summary>
        /// Shorthand for the shared KabkotaRow field set.
        /// </summary>
        private static RowFields fld { get { return KabkotaRow.Fields; } }

        public KabkotaRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            // A missing user retrieval service fails here at construction instead of later, during
            // PrepareQuery.
            this.UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            // The base call must run first so that the default retrieve query setup still happens.
            base.PrepareQuery(query);

            var userDefinition = User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);
        }
    }
}
