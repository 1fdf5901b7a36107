/*
 * Supplies the eNotaris.Klien lookup, giving the id and display name of each client in the current
 * user's tenant. The constructor names the key and text properties. PrepareQuery runs the base
 * preparation, reads the user's TenantId over a direct MySQL connection, and then limits the query
 * to that tenant.
 */
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Services;
using MySql.Data.MySqlClient;
using SerenityInduk;
using SerenityInduk.Administration;

namespace Serenity.Klien
{
    [LookupScript("eNotaris.Klien", Permission = "*", Expiration = -1)]
    public class KlienLookup: MultiTenantLookup<KlienRow>
    {
        public KlienLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever) : base(sqlConnections,context,userRetriever)
        {
            IdField = KlienRow.Fields.Id.PropertyName;
            TextField = KlienRow.Fields.DisplayName.PropertyName;
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);

            var fld = Serenity.Klien.KlienRow.Fields;
            var strQ = "select * from users where UserId=@UserId";
            using (var con = new MySqlConnection(Cfg.KoneksiDefault))
            {
                con.Open();
                var command = new MySqlCommand(strQ, con);
                command.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));
                MySqlDataReader reader = command.ExecuteReader();
                // The result of Read is not checked, so if no user row matches, reading TenantId
                // throws.
                reader.Read();
                int tenantId = int.Parse(reader["TenantId"].ToString());
                con.Close();

                // Only Id and DisplayName are selected, matching the fields set in the
                // constructor, and Distinct drops repeated pairs.
                query
                    .Distinct(true)
                    .Select(fld.Id)
                    .Select(fld.DisplayName)
                    .Where(fld.TenantId == tenantId);
            }
        }
    }
}
