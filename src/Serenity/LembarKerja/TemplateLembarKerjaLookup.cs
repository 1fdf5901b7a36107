/*
 * Builds the eNotaris.TemplateLembarKerjaLookup script, which lists template ids and names for the
 * current user's tenant. The constructor names the key and text fields. PrepareQuery reads the
 * user's TenantId from the users table over a separate MySQL connection and then narrows the query
 * to it.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using MySql.Data.MySqlClient;
using System.Data.Common;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;
using System.Linq;
using Serenity.Abstractions;
using SerenityInduk;

namespace Serenity.LembarKerja
{
    [LookupScript("eNotaris.TemplateLembarKerjaLookup", Permission = "*", Expiration = -1)]
    public class TemplateLembarKerjaLookup : MultiTenantLookup<MyRow>
    {
        public TemplateLembarKerjaLookup(
                    ISqlConnections sqlConnections,
                    IRequestContext context,
                    IUserRetrieveService userRetriever
                ) : base(sqlConnections, context, userRetriever)
        {
            IdField = "Id";
            TextField = "NamaTemplate";
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var fld = MyRow.Fields;

            using (MySqlConnection conn = new MySqlConnection(Cfg.KoneksiDefault))
            {
                conn.Open();

                MySqlCommand cmd = new MySqlCommand("select * from users where UserId=@UserId", conn);
                // The user identifier must parse as an integer and a matching users row must
                // exist; otherwise the parse or the read of the TenantId column throws.
                cmd.Parameters.AddWithValue("@UserId", int.Parse(this.Context.User.GetIdentifier()));
                MySqlDataReader rdr = cmd.ExecuteReader();

                rdr.Read();
                int tenantId = int.Parse(rdr["TenantId"].ToString());

                conn.Close();
                // Distinct plus an explicit select limits the script to Id and NamaTemplate for
                // that tenant.
                query.Distinct(true).Select(fld.Id)
                    .Select(fld.NamaTemplate).Where(fld.TenantId == tenantId);
            }

        }


    }
}
