/*
 * Builds the eNotaris.UserLookup script, which lists users with UserId as the key and DisplayName
 * as the text. PrepareQuery keeps the base preparation. It then opens a separate MySQL connection
 * and reads the caller's TenantId from the users table by the numeric user identifier. It adds
 * that TenantId as a WHERE filter, so users of other tenants never appear in the lookup.
 */
using Serenity.ComponentModel;
using System.Linq;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Extensibility;
using Serenity.Services;
using Serenity.Web;
using SerenityInduk.Administration;
using MyRow = SerenityInduk.Administration.UserRow;
using orm = Serenity.Data;
using MySql.Data.MySqlClient;

namespace Serenity.LembarKerja
{
    [LookupScript("eNotaris.UserLookup", Permission = "*", Expiration = -1)]
    public class UserLookup : MultiTenantLookup<SerenityInduk.Administration.UserRow>
    {
        public UserLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever)
            : base(sqlConnections, context, userRetriever)
        {
            IdField = "UserId";
            TextField = "DisplayName";
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var fld = MyRow.Fields;

            using (MySqlConnection koneksi = new MySqlConnection(SerenityInduk.Cfg.KoneksiDefault))
            {
                koneksi.Open();
                MySqlCommand cmd = new MySqlCommand("select * from users where UserId=@UserId", koneksi);
                cmd.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));

                MySqlDataReader dr = cmd.ExecuteReader();
                dr.Read();
                // The TenantId column is read as text and then parsed, so a null or non-numeric
                // value throws here.
                var TenantId = int.Parse(dr["TenantId"].ToString());
                koneksi.Close();
                // Username is selected along with the key and text fields, so it is sent with each
                // lookup item.
                query.Select(fld.UserId)
                .Select(fld.Username)
                .Select(fld.DisplayName)
                .Where(fld.TenantId==TenantId)
                    .Distinct(true);
            }
        }
    }
}
