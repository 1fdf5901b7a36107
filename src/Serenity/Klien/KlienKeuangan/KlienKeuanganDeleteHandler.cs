/*
 * Deletes bank and leasing records, limited to the caller's tenant. The current user's definition
 * is loaded through the injected user retriever. Its TenantId is added to the query the base
 * handler uses to find the row, so an id that belongs to another tenant is not found.
 */
using System;
using Serenity;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using Serenity.Reporting;
using MyRow = Serenity.Klien.KlienKeuangan.KlienKeuanganRow;
using Microsoft.AspNetCore.Mvc;

namespace Serenity.Klien.KlienKeuangan
{
    public class KlienKeuanganDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IKlienKeuanganDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        public KlienKeuanganDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            this.UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var usr = this.User.GetUserDefinition<SerenityInduk.UserDefinition>(UserRetriever);

            query.Where(MyRow.Fields.TenantId == usr.TenantId);
        }
    }
}
