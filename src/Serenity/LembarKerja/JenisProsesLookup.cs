/*
 * Builds a lookup of process kinds for the caller's tenant, keyed by Id and shown by NmProses; the
 * tenant is read from the users table on every query.
 */
using Microsoft.Extensions.Configuration;
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.LembarKerja.JenisProses;
using Serenity.Services;
using SerenityInduk;

namespace Serenity.LembarKerja;

[LookupScript("eNotaris.JenisProsesLookup", Permission = "*", Expiration = -1)]
public class JenisProsesLookup : MultiTenantLookup<JenisProsesRow>
{
   
        public JenisProsesLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever) : base(sqlConnections, context, userRetriever)
        {
            this.IdField = "Id";
            this.TextField = "NmProses";
        }



        
    
    protected override void PrepareQuery(SqlQuery query)
    {
        base.PrepareQuery(query);


        var fld = JenisProsesRow.Fields;



        // Read() is called once and its result is not checked: with no matching users row,
        // accessing TenantId throws, and a NULL TenantId gives an empty string that int.Parse
        // rejects.
        using (MySqlConnection Koneksi = new MySqlConnection(Cfg.KoneksiDefault))
        {
            Koneksi.Open();
            MySqlCommand cmd = new MySqlCommand("select * from users where UserId=@UserId", Koneksi);
            cmd.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));
            MySqlDataReader reader = cmd.ExecuteReader();
            reader.Read();
            var tenantid = int.Parse(reader["TenantId"].ToString());
            Koneksi.Close();
            // Selecting only key and text with Distinct drops duplicate pairs before the tenant
            // filter is added.
            query.Distinct(true)
                .Select(fld.Id)
                .Select(fld.NmProses)
                .Where(fld.TenantId == tenantid);
        }


    }

}
