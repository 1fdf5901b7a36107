/*
 * Deletes Jenis Skn rows but narrows the base handler's row query to the current user's tenant.
 * The base handler runs PrepareQuery, and this adds a TenantId criterion to it, so an id from
 * another tenant is not found.
 */
namespace Serenity.LembarKerja.JenisSkn
{
    using Serenity.Abstractions;
    using Serenity.Data;
    using Serenity.Services;
    using SerenityInduk;
    using System;

    public interface IJenisSknDeleteHandler : IDeleteHandler<JenisSknRow, DeleteRequest, DeleteResponse> { }

    public class JenisSknDeleteHandler : DeleteRequestHandler<JenisSknRow, DeleteRequest, DeleteResponse>, IJenisSknDeleteHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static JenisSknRow.RowFields fld { get { return JenisSknRow.Fields; } }

        public JenisSknDeleteHandler(IRequestContext context)
                : base(context)
        {
        }

        /// <summary>
        /// Rejects a null retriever at construction because PrepareQuery needs it to read the
        /// user's tenant.
        /// </summary>
        public JenisSknDeleteHandler(IRequestContext context, IUserRetrieveService userRetriever)
                : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // Because of operator overloading, fld.TenantId == user.TenantId builds a SQL
            // criterion, not a bool, and Where adds it with AND.
            query.Where(fld.TenantId == user.TenantId);
        }
    }
}
