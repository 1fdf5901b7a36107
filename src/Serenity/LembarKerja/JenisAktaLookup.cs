/*
 * Builds the eNotaris.JenisAktaLookup script, which lists deed types for the caller's tenant,
 * using Id as the key and NmAkta as the text. PrepareQuery first runs the base preparation. It
 * then opens its own MySQL connection and reads the current user's TenantId from the users table.
 * Finally it limits the lookup query to rows with that tenant.
 */
namespace Serenity.LembarKerja
{
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Web;
    using System.Linq;
    using Serenity.Abstractions;
    using Serenity.Services;
    using MySql.Data.MySqlClient;

    [LookupScript("eNotaris.JenisAktaLookup", Permission = "*", Expiration = -1)]
    public class JenisAktaLookup : MultiTenantLookup<JenisAktaRow>
    {
        public JenisAktaLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever)
            : base(sqlConnections, context, userRetriever)
        {
            IdField = "Id";
            TextField = "NmAkta";
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var fld = JenisAktaRow.Fields;

            using (MySqlConnection koneksi = new MySqlConnection(SerenityInduk.Cfg.KoneksiDefault))
            {
                koneksi.Open();
                MySqlCommand cmd = new MySqlCommand("select * from users where UserId=@UserId", koneksi);
                // int.Parse throws a FormatException when the user identifier is not numeric, so
                // the lookup fails instead of returning an unfiltered list.
                cmd.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));

                MySqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                var TenantId = int.Parse(dr["TenantId"].ToString());
                koneksi.Close();
                // Distinct(true) removes duplicate Id/NmAkta/TypeAkta rows from the lookup items.
                query.Select(fld.Id)
                .Select(fld.NmAkta)
                .Select(fld.TypeAkta)
                .Where(fld.TenantId == TenantId)
                    .Distinct(true);
            }
        }
    }
}
