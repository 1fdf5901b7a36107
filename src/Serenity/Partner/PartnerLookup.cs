/*
 * Builds the partner lookup script, pairing each partner's Id with its DisplayNm for client-side
 * pickers. The rows are narrowed to the current user's tenant. To find that tenant, the tenant id
 * is read from the users table on a separate MySQL connection before the query runs.
 */
using Microsoft.Extensions.Configuration;
using Serenity;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Partner;
using Serenity.Services;
using SerenityInduk;
using MySql.Data.MySqlClient;
using System.Security.Claims;
using MyRow = Serenity.Partner.PartnerRow;

namespace Serenity.Partner
{
    /// <summary>
    /// Expiration -1 with Permission "*": anyone can load it, and the tenant filter
    /// below is what limits the rows.
    /// </summary>
    [LookupScript("eNotaris.PartnerLookup", Permission = "*", Expiration =-1)]
    public class PartnerLookup : MultiTenantLookup<MyRow>
    {
        public PartnerLookup(ISqlConnections sqlConnections, IRequestContext context, IUserRetrieveService userRetriever) : base(sqlConnections, context, userRetriever)
        {
            // Client code keys entries by Id and shows DisplayNm as their text.
            IdField = "Id";
            TextField = "DisplayNm";
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            // The base lookup's preparation runs first. This method then adds the distinct select
            // and the tenant filter on top of it.
            base.PrepareQuery(query);
            var fld = MyRow.Fields;
            using (MySqlConnection connection = new(Cfg.KoneksiDefault))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(
                    "select * from users where UserId=@UserId"
                       , connection);
                // The user identifier must parse as an integer, or int.Parse throws before any
                // query runs.
                command.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));
                MySqlDataReader reader = command.ExecuteReader();
                reader.Read();
                // Reads TenantId from the first row the reader returns. A value that is not
                // numeric throws here.
                int tenantId = int.Parse(reader["TenantId"].ToString());
                connection.Close();
                // Only Id and DisplayNm are selected, with DISTINCT, so rows repeating the same
                // pair collapse into one lookup entry.
                query.Distinct(true).Select(fld.Id).Select(fld.DisplayNm).Where(fld.TenantId == tenantId);
            }
        }
    }
}
