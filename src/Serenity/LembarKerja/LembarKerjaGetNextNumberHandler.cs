/*
 * Computes the next serial for a LembarKerja NoOrder within one tenant. The handler reads the
 * caller's TenantId from the users table over its own MySQL connection. It then passes that tenant
 * and the row's NoOrder and TenantId fields to the shared helper. The helper finds the highest
 * existing serial that carries the requested prefix and increments its numeric tail.
 */
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Extensions;
using SerenityInduk;
using System.Data;
using System.Linq;

namespace Serenity.LembarKerja
{
    public static class GetNextNumberHelper
    {
        public static GetNextNumberResponse GetNextNumber(IDbConnection connection, GetNextNumberRequest request, Field field, Field tenantIdField, int tenantId)
        {
            string prefix = request.Prefix ?? "";
            // The bounds are the prefix padded to request.Length, once with '0' and once with '9',
            // and values are compared as strings. When no row matches, the maximum comes back
            // null.
            var max = connection.Query<string>(new SqlQuery()
                .From(tenantIdField.Fields)
                .Select(Sql.Max(field.Expression))
                .Select(Sql.Max(tenantIdField.Expression))
                .Where(tenantIdField == tenantId & field.StartsWith(prefix) & field >= prefix.PadRight(request.Length, '0') & field <= prefix.PadRight(request.Length, '9')))
                .FirstOrDefault();
            var response = new GetNextNumberResponse();
            // Example: prefix "LK", Length 6 and max "LK0041" give suffix "0041", Number 42 and
            // Serial "LK0042". A null maximum or a non-numeric suffix restarts numbering at 1.
            response.Number = max == null || !long.TryParse(max.Substring(prefix.Length), out var n) ? 1 : (n + 1);
            response.Serial = prefix + response.Number.ToString().PadLeft(request.Length - prefix.Length, '0');
            return response;
        }
    }

    public class LembarKerjaGetNextNumberHandler : ILembarKerjaGetNextNumberHandler
    {
        public GetNextNumberResponse GetNextNumber(IDbConnection connection, GetNextNumberRequest request,int UserId)
        {
            using MySqlConnection mcon = new MySqlConnection(Cfg.KoneksiDefault);
            mcon.Open();
            MySqlCommand mcom = new MySqlCommand("select * from users where UserId=@UserId", mcon);
            mcom.Parameters.AddWithValue("@UserId", UserId);
            MySqlDataReader mrd = mcom.ExecuteReader();
            mrd.Read();
            int tenantId = int.Parse(mrd["TenantId"].ToString());
            mcon.Close();
            return GetNextNumberHelper.GetNextNumber(connection, request, LembarKerjaRow.Fields.NoOrder, LembarKerjaRow.Fields.TenantId, tenantId);
        }
    }
}
