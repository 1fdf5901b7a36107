/*
 * Supplies user definitions and permission checks straight from the MySQL database named by
 * Cfg.KoneksiDefault. UserRetrieveService reads one row of the users table, by id or by username,
 * into a UserDefinition. PermissionService answers permission checks for the current HTTP user. It
 * loads that user's keys from user_permissions once and widens them with the implicit permissions
 * declared on string constants.
 */
using Microsoft.AspNetCore.Http;
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.Abstractions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Serenity.ComponentModel;

namespace SerenityInduk.Administration
{
    /// <summary>
    /// Reads the user definition from the users table on every call, so a tenant change applies
    /// at once.
    /// </summary>
    public class UserRetrieveService : IUserRetrieveService
    {
        public IUserDefinition ById(string id)
        {
            // An id that is not numeric is queried as UserId -1 instead of causing an exception.
            return Load("UserId", int.TryParse(id, out var userId) ? userId : -1);
        }

        public IUserDefinition ByUsername(string username)
        {
            return Load("Username", username);
        }

        private static UserDefinition Load(string column, object value)
        {
            // Each call opens and disposes its own connection, so nothing is cached here.
            using var connection = new MySqlConnection(Cfg.KoneksiDefault);
            connection.Open();
            // The column name is joined into the SQL text, and only the value is passed as a
            // parameter. The two callers pass either UserId or Username.
            using var command = new MySqlCommand("select UserId, Username, DisplayName, Email, TenantId, Status " +
                "from users where " + column + "=@Value", connection);
            command.Parameters.AddWithValue("@Value", value);
            using var reader = command.ExecuteReader();
            // When no row matches, the method returns null, and the caller receives no user
            // definition.
            if (!reader.Read())
                return null;

            // A NULL TenantId or Status makes Convert throw InvalidCastException. A NULL text
            // column becomes null through "as string".
            return new UserDefinition
            {
                UserId = Convert.ToInt32(reader["UserId"]),
                Username = reader["Username"] as string,
                DisplayName = reader["DisplayName"] as string,
                Email = reader["Email"] as string,
                TenantId = Convert.ToInt32(reader["TenantId"]),
                Status = Convert.ToInt16(reader["Status"])
            };
        }
    }

    /// <summary>
    /// User 1 holds every key; any other user holds the keys listed for it in user_permissions.
    /// "*" is anyone, "?" any signed-in user.
    /// </summary>
    public class PermissionService : IPermissionService
    {
        /// <summary>
        /// This map is built once, on first use. Every public const string in Cfg's assembly is
        /// paired with the value of each ImplicitPermission attribute on it. For example, a
        /// constant "A" tagged [ImplicitPermission("B")] gives the entry "A" → "B". Keys in this
        /// lookup are compared case-sensitively.
        /// </summary>
        private static readonly Lazy<ILookup<string, string>> Implicit = new(() => typeof(Cfg).Assembly.GetTypes()
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
            .Where(f => f.IsLiteral && f.FieldType == typeof(string))
            .SelectMany(f => f.GetCustomAttributes<ImplicitPermissionAttribute>(), (f, a) => ((string)f.GetRawConstantValue(), a.Value))
            .ToLookup(x => x.Item1, x => x.Value));

        private readonly IHttpContextAccessor accessor;
        /// <summary>
        /// The set is filled on the first check that reaches the database and is kept for the
        /// lifetime of this instance, so the instance does not see later changes to
        /// user_permissions.
        /// </summary>
        private HashSet<string> granted;

        public PermissionService(IHttpContextAccessor accessor)
        {
            this.accessor = accessor;
        }

        public bool HasPermission(string permission)
        {
            // This is checked before the user, so "*" passes even when no one is signed in.
            if (permission == "*")
                return true;

            var userId = accessor.HttpContext?.User.GetIdentifier();
            if (userId == null)
                return false;

            // For any signed-in user, a null or empty key, "?", and user id "1" all succeed
            // without touching the database.
            if (permission == "?" || string.IsNullOrEmpty(permission) || userId == "1")
                return true;

            if (granted == null)
            {
                granted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                using var connection = new MySqlConnection(Cfg.KoneksiDefault);
                connection.Open();
                using var command = new MySqlCommand("select PermissionKey from user_permissions where UserId=@UserId", connection);
                // userId is the identifier claim string, bound exactly as received.
                command.Parameters.AddWithValue("@UserId", userId);
                using var reader = command.ExecuteReader();
                while (reader.Read())
                    granted.Add(reader.GetString(0));

                // a key also grants the keys its [ImplicitPermission] attributes name
                foreach (var key in granted.ToList())
                    granted.UnionWith(Implicit.Value[key]);
            }

            // Expansion runs once over a snapshot of the keys, so it is only one level deep. With
            // stored keys {A}, where A implies B and B implies C, the set becomes {A, B}, and a
            // check for C fails. The final match against granted ignores case.
            return granted.Contains(permission);
        }
    }
}
