/*
 * Deletes company client rows through the standard Serenity delete pipeline. It narrows the lookup
 * query to the current user's tenant. As a result, an Id belonging to another tenant finds no row
 * and is never deleted.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using MyRow = Serenity.Klien.KlienPerusahaan.KlienPerusahaanRow;

namespace Serenity.Klien.KlienPerusahaan
{
    public interface IKlienPerusahaanDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {
    }

    public class KlienPerusahaanDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IKlienPerusahaanDeleteHandler
    {
        /// <summary>
        /// This property is needed in PrepareQuery to resolve the user definition that carries
        /// TenantId.
        /// </summary>
        private IUserRetrieveService UserRetriever { get; }

        public KlienPerusahaanDeleteHandler(IRequestContext context)
             : base(context)
        {
        }

        public KlienPerusahaanDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
             : base(context)
        {
            UserRetriever = userRetriever ?? throw new System.ArgumentNullException(nameof(userRetriever));
        }

        /// <summary>
        /// The base query is built first, and the tenant condition is then ANDed onto it.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var user = this.Context.User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(MyRow.Fields.TenantId == user.TenantId);
        }
    }
}
