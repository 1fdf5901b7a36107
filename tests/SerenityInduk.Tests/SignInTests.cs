/*
 * Drives the running app through a fresh client from the shared AppFactory to check first-start
 * seeding, password sign-in and sign-out, the redirect for signed-out visits, refused sign-ins,
 * the one-session-per-user rule and permission keys that imply others. All tests share one app and
 * database through the "app" collection, so users are created once and under names no other test
 * uses.
 */
using System.Net;

namespace SerenityInduk.Tests;

[Collection("app")]
public class SignInTests(AppFactory app)
{
    [Fact]
    public void StartOnEmptyDatabaseCreatesSchemaAndSeed()
    {
        // Creating the first client starts the app, and the asserts below show that start alone
        // leaves the admin user, one setting row for tenant 1 and the fixed region tables, while
        // the klien table stays empty.
        app.NewClient();
        Assert.Equal(1L, AppFactory.Scalar("SELECT COUNT(*) FROM users WHERE UserId=1 AND Username='admin' AND TenantId=1"));
        Assert.Equal(1L, AppFactory.Scalar("SELECT COUNT(*) FROM setting WHERE TenantId=1"));
        Assert.Equal(38L, AppFactory.Scalar("SELECT COUNT(*) FROM provinsi"));
        Assert.Equal(514L, AppFactory.Scalar("SELECT COUNT(*) FROM kabkota"));
        Assert.Equal(0L, AppFactory.Scalar("SELECT COUNT(*) FROM klien"));
    }

    [Fact]
    public async Task AdminSignsInWithRightPasswordAndOutAgain()
    {
        var client = app.NewClient();
        var response = await AppFactory.SignIn(client, "admin", "Notaris#2026");
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // A successful sign-in answers with a redirect and sets the ASP.NET Core authentication
        // cookie, which the next requests on this client carry.
        Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith(".AspNetCore.Cookies="));

        var start = await client.GetAsync("/");
        // Once signed in, the root redirects to the dashboard; after sign-out the same root
        // request goes to the login page instead.
        Assert.Equal("/LembarKerja/Dashboard/Index", start.Headers.Location.OriginalString);

        var signout = await client.GetAsync("/Account/Signout");
        Assert.EndsWith("/Account/Login", signout.Headers.Location.OriginalString);
        Assert.Equal("/Account/Login", (await client.GetAsync("/")).Headers.Location.OriginalString);
    }

    [Fact]
    public async Task SignedOutDashboardVisitGoesToLogin()
    {
        var response = await app.NewClient().GetAsync("/Keuangan/Dashboard/Index");
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        // The requested path comes back URL-encoded in ReturnUrl, so each slash appears as %2F.
        Assert.Contains("/Account/Login?ReturnUrl=%2FKeuangan%2FDashboard%2FIndex", response.Headers.Location.OriginalString);
    }

    [Theory]
    [InlineData("admin", "salah")]
    [InlineData("admin", "")]
    [InlineData("", "Notaris#2026")]
    [InlineData("diblokir", "Rahasia#1")]
    public async Task SignInIsRefused(string username, string password)
    {
        // The blocked user is added on first need with a fourth argument of 1, where the working
        // users get 0; the lookup keeps a second run from adding it twice.
        if (username == "diblokir" && AppFactory.Scalar("SELECT UserId FROM users WHERE Username='diblokir'") == null)
            AppFactory.AddUser("diblokir", "Rahasia#1", 1, 1);

        var response = await AppFactory.SignIn(app.NewClient(), username, password);
        // A refusal re-renders the login form with 200 rather than redirecting, and no
        // authentication cookie may be set.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.False(response.Headers.TryGetValues("Set-Cookie", out var cookies) &&
            cookies.Any(c => c.StartsWith(".AspNetCore.Cookies=")));
        Assert.Contains(username == "diblokir" ? "diblokir" : "salah", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task SecondSignInSendsFirstSessionToSignout()
    {
        AppFactory.AddUser("staf1", "Rahasia#1", 1, 0, "Klien:View");
        var first = app.NewClient();
        await AppFactory.SignIn(first, "staf1", "Rahasia#1");
        var before = await first.GetAsync("/ENotaris/Kecamatan");
        // Location is null on a 200, hence the null-conditional; the first session works until
        // another sign-in for the same user.
        Assert.NotEqual("/Account/Signout", before.Headers.Location?.OriginalString);

        var second = app.NewClient();
        await AppFactory.SignIn(second, "staf1", "Rahasia#1");
        // After the second client signs in, the first client's next request is redirected to
        // sign-out while the second keeps working.
        var after = await first.GetAsync("/ENotaris/Kecamatan");
        Assert.Equal(HttpStatusCode.Redirect, after.StatusCode);
        Assert.Equal("/Account/Signout", after.Headers.Location.OriginalString);
        Assert.NotEqual("/Account/Signout", (await second.GetAsync("/ENotaris/Kecamatan")).Headers.Location?.OriginalString);
    }

    [Fact]
    public async Task KeyGrantsTheKeysItImplies()
    {
        AppFactory.AddUser("staf2", "Rahasia#1", 1, 0, "Klien:Modify");
        var client = app.NewClient();
        await AppFactory.SignIn(client, "staf2", "Rahasia#1");
        // staf2 holds only Klien:Modify, yet the klien page opens, so that key carries the ones it
        // implies, while the partner page stays forbidden.
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/ENotaris/KlienNotaris/Klien")).StatusCode);
        Assert.Equal(HttpStatusCode.Forbidden, (await client.GetAsync("/ENotaris/Partner")).StatusCode);
    }
}
