/*
 * Builds the tenant-filtered lookup of KlienKeuanganRow items published as
 * eNotaris.KlienKeuanganLookup. The constructor picks the id and text fields. PrepareQuery reads
 * the current user's TenantId from the users table over its own MySQL connection, then limits the
 * query to that tenant and to distinct Id and DisplayLk pairs.
 */
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Klien.KlienKeuangan;
using Serenity.Services;
using SerenityInduk;
using System.Data;

namespace Serenity.Klien
{
    [LookupScript("eNotaris.KlienKeuanganLookup",
        Permission = "*",
        Expiration = -1)]
    public class KlienKeuanganLookup : MultiTenantLookup<KlienKeuanganRow>
    {
        public KlienKeuanganLookup(ISqlConnections sqlConnections,
            IRequestContext context,
            IUserRetrieveService userRetriever)
            : base(sqlConnections, context, userRetriever)
        {
            IdField = "Id";
            TextField = "DisplayLk";
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var fld = KlienKeuanganRow.Fields;

           
            // The tenant id comes from the first row returned for the current user. A user
            // identifier or TenantId that is not numeric makes int.Parse throw, so the lookup is
            // not built.
            using (var cn = new  MySql.Data.MySqlClient.MySqlConnection(Cfg.KoneksiDefault))
            {
                cn.Open();
                MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand("select * from users where UserId=@UserId", cn);
                myCommand.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));
                MySql.Data.MySqlClient.MySqlDataReader myReader = myCommand.ExecuteReader();
                myReader.Read();
                int tid = int.Parse(myReader["TenantId"].ToString());
                cn.Close();
                query.Where(new Criteria(fld.TenantId) == tid);
            }


            query
                .Distinct(true)
                .Select(fld.Id)
                .Select(fld.DisplayLk)
            ;
        }
    }
}
