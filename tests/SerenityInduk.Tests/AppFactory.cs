/*
 * Starts the real web program once for an xUnit collection, against a MySQL test database that is
 * dropped first, so every run begins from the schema and seed data the program creates when it
 * starts. The constructor drops the database over a server-level connection with no database
 * selected. It then points both connection strings at the test database through environment
 * variables, which ASP.NET Core configuration reads as ConnectionStrings:Default and
 * ConnectionStrings:eNotaris, and only after that starts the server, because the host reads those
 * variables when it starts. Tests then use NewClient for clients that keep cookies, SignIn to post
 * the login form, and Scalar or AddUser to read and seed rows directly, next to the running
 * program.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using MySql.Data.MySqlClient;
using System.Runtime.CompilerServices;

namespace SerenityInduk.Tests;

/// <summary>
/// The real program on its own database, dropped before the first start, so the program creates
/// its schema and seed itself.
/// </summary>
public class AppFactory : WebApplicationFactory<Program>
{
    public const string ServerConnection = "Server=127.0.0.1;Port=3306;Uid=notaris;Pwd=notaris;SslMode=None;AllowPublicKeyRetrieval=true;Character Set=utf8mb4";
    /// <summary>
    /// ENOTARIS_TEST_DB overrides the database name. When it is unset, enotaris_test is used, and
    /// whichever database is named is dropped at every start.
    /// </summary>
    public static readonly string Database = Environment.GetEnvironmentVariable("ENOTARIS_TEST_DB") ?? "enotaris_test";
    public static readonly string ConnectionString = ServerConnection + ";Database=" + Database;

    public AppFactory()
    {
        using (var connection = new MySqlConnection(ServerConnection))
        {
            connection.Open();
            // The name goes into the SQL unquoted, so it has to be a plain identifier; IF EXISTS
            // lets the first run on an empty server pass.
            new MySqlCommand("DROP DATABASE IF EXISTS " + Database, connection).ExecuteNonQuery();
        }

        Environment.SetEnvironmentVariable("ConnectionStrings__Default", ConnectionString);
        Environment.SetEnvironmentVariable("ConnectionStrings__eNotaris", ConnectionString);
        // Starting here rather than on the first CreateClient means the program has already built
        // its schema and seed before any test reads the database through Scalar.
        StartServer();
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // GetDirectoryName of this file gives the tests/SerenityInduk.Tests folder, and going up
        // two levels and into src reaches the program's own folder, so views and config load from
        // the real sources.
        builder.UseContentRoot(Path.GetFullPath(Path.Combine(Path.GetDirectoryName(ThisFile()), "..", "..", "src")));
    }

    /// <summary>
    /// CallerFilePath supplies the path this source file had when it was built, so the content root
    /// only resolves where that source tree still exists.
    /// </summary>
    private static string ThisFile([CallerFilePath] string path = "") => path;

    public HttpClient NewClient()
    {
        // Redirects are not followed, so tests see login challenges and redirects as they are
        // sent. Cookies are kept, so one SignIn authenticates every later request made by the same
        // client.
        return CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, HandleCookies = true });
    }

    public static object Scalar(string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = new MySqlConnection(ConnectionString);
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        foreach (var p in parameters)
            command.Parameters.AddWithValue(p.Name, p.Value);
        return command.ExecuteScalar();
    }

    public static async Task<HttpResponseMessage> SignIn(HttpClient client, string username, string password)
    {
        // Returns the raw login reply. With a client from NewClient, a successful sign-in shows up
        // as a redirect plus an auth cookie kept on that client.
        return await client.PostAsync("/Account/Login", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["username"] = username,
            ["password"] = password
        }));
    }

    /// <summary>Adds a user of the given tenant with the given permission keys; returns its id.</summary>
    public static int AddUser(string username, string password, int tenantId, short status, params string[] permissions)
    {
        // The salt is the base64 text of a fresh GUID, and the hash comes from the program's own
        // UserPasswordValidator, so the program's login accepts this password.
        var salt = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        Scalar("INSERT INTO users (Username, DisplayName, PasswordHash, PasswordSalt, TenantId, Status) " +
            "VALUES (@u, @u, @h, @s, @t, @st)", ("@u", username),
            ("@h", Administration.UserPasswordValidator.ComputeHash(password, salt)), ("@s", salt), ("@t", tenantId), ("@st", status));
        // The id is read back by username, so each test must use a username not used before, since
        // the database lives for the whole run.
        var id = Convert.ToInt32(Scalar("SELECT UserId FROM users WHERE Username=@u", ("@u", username)));
        foreach (var key in permissions)
            Scalar("INSERT INTO user_permissions (UserId, PermissionKey) VALUES (@id, @k)", ("@id", id), ("@k", key));
        return id;
    }
}

/// <summary>
/// Every test class marked [Collection("app")] shares one AppFactory, so the database is dropped
/// and the program started only once per run, and those classes do not run in parallel.
/// </summary>
[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<AppFactory>
{
}
