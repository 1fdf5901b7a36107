/*
 * Creates and updates Jenis Skn rows and stamps tenant and audit fields before each save.
 * PrepareQuery narrows the query that loads the existing row to the user's tenant, so a row from
 * another tenant is not found. BeforeSave then fills TenantId, timestamps and user ids.
 */
namespace Serenity.LembarKerja.JenisSkn
{
    using Serenity.Abstractions;
    using Serenity.Data;
    using Serenity.Services;
    using System;
    using SerenityInduk;

    public interface IJenisSknSaveHandler : ISaveHandler<JenisSknRow, SaveRequest<JenisSknRow>, SaveResponse> { }

    public class JenisSknSaveHandler : SaveRequestHandler<JenisSknRow, SaveRequest<JenisSknRow>, SaveResponse>, IJenisSknSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }

        private static JenisSknRow.RowFields fld { get { return JenisSknRow.Fields; } }

        public JenisSknSaveHandler(IRequestContext context, IUserRetrieveService userRetriever) : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            query.Where(fld.TenantId == user.TenantId);
        }



        /// <summary>
        /// base.BeforeSave runs first, then the values set here overwrite anything the client sent
        /// for these fields.
        /// </summary>
        protected override void BeforeSave()
        {

            base.BeforeSave();

            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            if (IsCreate)
            {
                Row.TenantId = user.TenantId;
                // TglBuat and TglUpdate come from two separate DateTime.Now calls, so they can
                // differ slightly. Both are stored as UTC.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws FormatException when the identifier is not numeric, which stops
                // the save.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
            if (IsUpdate)
            {
                // TenantId is set again on update, so a tenant value sent in the request is
                // replaced.
                Row.TenantId = user.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
            
      }
    }
}
