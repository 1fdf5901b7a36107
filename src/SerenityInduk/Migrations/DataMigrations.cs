/*
 * Initialize takes the distinct, non-empty connection strings of the two keys and handles each in
 * turn. For each one, EnsureDatabase first connects to the server without a database and creates
 * the named one, then one connection runs the three scripts in array order. ReadScript finds each
 * script by the end of its embedded resource name, and SplitStatements cuts it into statements
 * that are executed one by one.
 */
using Microsoft.Extensions.Configuration;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SerenityInduk
{
    /// <summary>
    /// Creates the database of the "Default" and "eNotaris" connection strings when it is missing,
    /// then runs the embedded Schema.sql, Seed.sql and Wilayah.sql on it. Every statement is safe to
    /// run again (CREATE TABLE IF NOT EXISTS, INSERT IGNORE), so this runs at every start.
    /// </summary>
    public class DataMigrations : IDataMigrations
    {
        /// <summary>
        /// The array order is the order in which the scripts run on every database.
        /// </summary>
        private static readonly string[] Scripts = { "Schema.sql", "Seed.sql", "Wilayah.sql" };

        private readonly IConfiguration configuration;

        public DataMigrations(IConfiguration configuration)
        {
            this.configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        public bool SkippedMigrations => false;

        public void Initialize()
        {
            // If both keys hold the same string, Distinct makes that database run once. If neither
            // key is set, the loop runs zero times.
            var connectionStrings = new[] { "Default", "eNotaris" }
                .Select(key => configuration.GetConnectionString(key))
                .Where(cs => !string.IsNullOrEmpty(cs))
                .Distinct();

            foreach (var connectionString in connectionStrings)
            {
                // This must precede Open below, since that connection string names the database,
                // which may not exist yet.
                EnsureDatabase(connectionString);

                using var connection = new MySqlConnection(connectionString);
                connection.Open();
                foreach (var script in Scripts)
                {
                    foreach (var statement in SplitStatements(ReadScript(script)))
                    {
                        using var command = new MySqlCommand(statement, connection);
                        // A throwing statement stops the remaining statements and databases.
                        // Statements already run stay applied, since no transaction is used.
                        command.ExecuteNonQuery();
                    }
                }
            }
        }

        private static void EnsureDatabase(string connectionString)
        {
            var builder = new MySqlConnectionStringBuilder(connectionString);
            var database = builder.Database;
            // With no database named, there is nothing to create.
            if (string.IsNullOrEmpty(database))
                return;

            // Clearing Database lets the connection open on the server before that database
            // exists.
            builder.Database = "";
            using var connection = new MySqlConnection(builder.ConnectionString);
            connection.Open();
            // A database name cannot be a parameter; it is quoted as an identifier instead.
            using var command = new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + database.Replace("`", "``") +
                "` CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci", connection);
            command.ExecuteNonQuery();
        }

        private static string ReadScript(string name)
        {
            var assembly = typeof(DataMigrations).Assembly;
            // Resource names carry a namespace prefix, so only the ending is compared. For
            // example, "SerenityInduk.Migrations.Seed.sql" matches "Seed.sql".
            var resource = assembly.GetManifestResourceNames()
                .FirstOrDefault(x => x.EndsWith(".Migrations." + name, StringComparison.Ordinal)) ??
                throw new InvalidOperationException("Embedded script not found: " + name);

            using var stream = assembly.GetManifestResourceStream(resource);
            using var reader = new StreamReader(stream, Encoding.UTF8);
            return reader.ReadToEnd();
        }

        /// <summary>
        /// Splits a script on ";" at the end of a line; whole-line "--" comments are dropped.
        /// </summary>
        private static IEnumerable<string> SplitStatements(string script)
        {
            var statement = new StringBuilder();
            foreach (var line in script.Split('\n'))
            {
                // Trimming '\r' lets CRLF files still end lines with ";".
                var text = line.TrimEnd('\r', ' ', '\t');
                // Only whole-line comments are dropped; a "--" after code stays in the statement.
                if (text.TrimStart().StartsWith("--", StringComparison.Ordinal))
                    continue;

                // Only a final ";" ends a statement, so "a; b;" on one line is sent as one
                // statement "a; b".
                if (text.EndsWith(";", StringComparison.Ordinal))
                {
                    statement.AppendLine(text.Substring(0, text.Length - 1));
                    var sql = statement.ToString().Trim();
                    statement.Clear();
                    // A line holding only ";" yields nothing.
                    if (sql.Length > 0)
                        yield return sql;
                }
                else
                    statement.AppendLine(text);
            }

            // Text after the last ";" is still returned as a final statement.
            if (statement.ToString().Trim().Length > 0)
                yield return statement.ToString().Trim();
        }
    }
}
