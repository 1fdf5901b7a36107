/*
 * Serves the LayananLk lookup script, listing distinct Id and Layanan pairs for the signed-in
 * user's tenant. The tenant id is read directly from the users table over a MySQL connection
 * rather than from the user definition. It is then used to filter the lookup query.
 */
using MySql.Data.MySqlClient;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using System;
using System.Data;

namespace Serenity.LembarKerja
{
    [LookupScript("eNotaris.LayananLkLookup", Permission = "*", Expiration = -1)]
    public class LayananLkLookup : MultiTenantLookup<LayananLkRow>
    {
        public LayananLkLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever) : base(sqlConnections, context, userRetriever)
        {
            // Lookup items are keyed by Id and display their Layanan text.
            IdField = LayananLkRow.Fields.Id.Name;
            TextField = LayananLkRow.Fields.Layanan.Name;
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            LayananLkRow.RowFields fld = LayananLkRow.Fields;

            using (var connection = new MySqlConnection(Cfg.KoneksiDefault))
            {
                connection.Open();

                MySqlCommand cmd = new MySqlCommand("select * from users where UserId=@UserId", connection);
                cmd.Parameters.AddWithValue("@UserId", Int32.Parse(Context.User.GetIdentifier()));
                MySqlDataReader rdr = cmd.ExecuteReader();
                // Only the first row returned for the user is read, and its TenantId column is
                // parsed as an integer.
                rdr.Read();

                Int32 tenantId = Int32.Parse(rdr["TenantId"].ToString());
                
                connection.Close();

                
            // The connection is already closed here, and only the tenantId read from it is used.
            query.Distinct(true).Select(fld.Id).Select(fld.Layanan).Where(fld.TenantId == tenantId);
            }
        }
    }

}
