/*
 * Builds a lookup of file kinds for the caller's tenant, keyed by IdJenisFile and shown by
 * NmJenis; the tenant is read from the users table on every query.
 */
using Microsoft.Extensions.Configuration;
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using SerenityInduk;
using SerenityInduk.ENotaris;

namespace Serenity.LembarKerja;

[LookupScript("eNotaris.JenisFilesLookup", Permission = "*", Expiration = -1)]
public class JenisFilesLookup : MultiTenantLookup<JenisFilesRow>
{
   
        public JenisFilesLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever) : base(sqlConnections, context, userRetriever)
        {
            this.IdField = "IdJenisFile";
            this.TextField = "NmJenis";
        }
        


    
    protected override void PrepareQuery(SqlQuery query)
    {
        base.PrepareQuery(query);


        var fld = JenisFilesRow.Fields;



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
                .Select(fld.IdJenisFile)
                .Select(fld.NmJenis)
                .Where(fld.TenantId == tenantid);
       }


    }

}
