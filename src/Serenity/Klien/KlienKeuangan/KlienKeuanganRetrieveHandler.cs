/*
 * Loads a single bank or leasing record by id for the edit dialog, scoped to the caller's tenant.
 */
using System;
using Serenity;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using Serenity.Reporting;
using System.Data;
using MyRow = Serenity.Klien.KlienKeuangan.KlienKeuanganRow;
using Microsoft.AspNetCore.Mvc;

namespace Serenity.Klien.KlienKeuangan
{
    public class KlienKeuanganRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IKlienKeuanganRetrieveHandler
    {
        private static MyRow.RowFields fld { get { return MyRow.Fields; } }
        private IUserRetrieveService UserRetriever { get; }

        public KlienKeuanganRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            this.UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// Once the base query is built, the current user's TenantId is added as a condition. A
        /// request for an id from another tenant then matches no row and yields no record.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var usr = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == usr.TenantId);
        }
    }
}
