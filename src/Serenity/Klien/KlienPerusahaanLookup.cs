/*
 * Builds the tenant-filtered lookup of KlienPerusahaanRow items published as
 * eNotaris.KlienPerusahaanLookup, keyed by Id and shown by NmLembaga. PrepareQuery first runs the
 * base preparation. It then looks up the signed-in user's TenantId in the users table through its
 * own MySQL connection and restricts rows to that tenant before choosing the distinct columns.
 */
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Klien.KlienPerusahaan;
using Serenity.Services;
using SerenityInduk;
using System.Data;

namespace Serenity.Klien
{
    [LookupScript("eNotaris.KlienPerusahaanLookup",
        Permission = "*",
        Expiration = -1)]
    public class KlienPerusahaanLookup : MultiTenantLookup<KlienPerusahaanRow>
    {
        public KlienPerusahaanLookup(ISqlConnections sqlConnections,
            IRequestContext context,
            IUserRetrieveService userRetriever)
            : base(sqlConnections, context, userRetriever)
        {
            IdField = "Id";
            TextField = "NmLembaga";
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var fld = KlienPerusahaanRow.Fields;

           
            using (var cn = new  MySql.Data.MySqlClient.MySqlConnection(Cfg.KoneksiDefault))
            {
                cn.Open();
                MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand("select * from users where UserId=@UserId", cn);
                myCommand.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));
                MySql.Data.MySqlClient.MySqlDataReader myReader = myCommand.ExecuteReader();
                // The TenantId column of the first row is parsed as an integer. If the user has no
                // row, or the value is not numeric, the query stops with an exception.
                myReader.Read();
                int tid = int.Parse(myReader["TenantId"].ToString());
                cn.Close();
                query.Where(new Criteria(fld.TenantId) == tid);
            }


            // Id and NmLembaga match IdField and TextField; JenisLembaga is the forms' cascade field.
            query
                .Distinct(true)
                .Select(fld.Id)
                .Select(fld.NmLembaga)
                .Select(fld.JenisLembaga)
            ;
        }
    }
}
