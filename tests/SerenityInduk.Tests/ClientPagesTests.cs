/*
 * Signs in over HTTP and checks what the server sends for four reference-data pages and for its
 * DynamicData endpoints: page HTML, column and form metadata, a user lookup and the signed-in
 * user's data. Each test builds its own client through SignedIn. Json reads a JSON body and fails
 * the test on any status but 200. Item picks one named entry out of an "items" array. UserId
 * reuses an existing user or adds one, so repeated runs against the shared app in the "app"
 * collection keep one account per name.
 */
using System.Net;
using System.Text.Json;

namespace SerenityInduk.Tests;

[Collection("app")]
public class ClientPagesTests(AppFactory app)
{
    /// <summary>
    /// Each call makes a fresh client and signs it in, so tests never share cookies. The defaults
    /// sign in as the admin account.
    /// </summary>
    private async Task<HttpClient> SignedIn(string username = "admin", string password = "Notaris#2026")
    {
        var client = app.NewClient();
        await AppFactory.SignIn(client, username, password);
        return client;
    }

    private static async Task<JsonElement> Json(HttpClient client, string url)
    {
        var response = await client.GetAsync(url);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // Parses the whole body and returns only its root element for the callers to walk.
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    private static JsonElement Item(JsonElement data, string name)
    {
        // Single throws when no entry or more than one entry has this name, so a missing or
        // duplicated field fails here rather than at a later assertion.
        return data.GetProperty("items").EnumerateArray().Single(x => x.GetProperty("name").GetString() == name);
    }

    private static int UserId(string username, int tenantId)
    {
        // A user found by name keeps its existing id and tenant, and the tenantId argument is then
        // ignored.
        if (AppFactory.Scalar("SELECT UserId FROM users WHERE Username=@u", ("@u", username)) is object id)
            return Convert.ToInt32(id);
        // Only a user that is not yet there is added, in the given tenant, with the single
        // permission Klien:View.
        return AppFactory.AddUser(username, "Rahasia#1", tenantId, 0, "Klien:View");
    }

    [Theory]
    [InlineData("/ENotaris/Provinsi", "Provinsi")]
    [InlineData("/ENotaris/Kabkota", "Kabkota")]
    [InlineData("/ENotaris/Kecamatan", "Kecamatan")]
    [InlineData("/ENotaris/JenisDokumen", "JenisDokumen")]
    public async Task PageRendersItsViewWithItsScriptAndTheMenu(string route, string name)
    {
        var response = await (await SignedIn()).GetAsync(route);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        // Checks the grid's mount point, the page's script module, the menu link marked active for
        // this route, and the sign-out link of the signed-in layout.
        Assert.Contains("<div id=\"GridDiv\"></div>", html);
        Assert.Contains($"/esm/Modules/ENotaris/{name}/{name}Page.js", html);
        Assert.Contains($"class=\"menu-link active\" href=\"{route}\"", html);
        Assert.Contains("href=\"/Account/Signout\"", html);
    }

    [Fact]
    public async Task ColumnsCarryTitlesFormattersAndLinks()
    {
        var client = await SignedIn();
        var columns = await Json(client, "/DynamicData/Columns.ENotaris.JenisDokumen");
        // The column order is asserted exactly, so adding, removing or reordering a JenisDokumen
        // column breaks this test.
        Assert.Equal(new[] { "Id", "NmDok", "BuatOleh", "TglBuat", "TglUpdate" },
            columns.GetProperty("items").EnumerateArray().Select(x => x.GetProperty("name").GetString()));
        Assert.Equal("Db.Shared.RecordId", Item(columns, "Id").GetProperty("title").GetString());
        Assert.Equal("right", Item(columns, "Id").GetProperty("alignment").GetString());
        Assert.True(Item(columns, "NmDok").GetProperty("editLink").GetBoolean());
        Assert.Equal("Jenis Dokumen", Item(columns, "NmDok").GetProperty("title").GetString());
        Assert.Equal("Serenity.Klien.TglFormatter", Item(columns, "TglBuat").GetProperty("formatterType").GetString());
        Assert.True(Item(columns, "TglBuat").GetProperty("formatterParams").GetProperty("withTime").GetBoolean());
        Assert.Equal("eNotaris.UserLookup", Item(columns, "BuatOleh").GetProperty("editorParams").GetProperty("lookupKey").GetString());

        var kabkota = await Json(client, "/DynamicData/Columns.ENotaris.Kabkota");
        // Kode must still be sent, with visible false, rather than be left out of the items.
        Assert.False(Item(kabkota, "Kode").GetProperty("visible").GetBoolean());
        Assert.Equal(500, Item(kabkota, "KabKota").GetProperty("width").GetInt32());
    }

    [Fact]
    public async Task FormsCarryEditorsRequiredAndReadOnly()
    {
        var client = await SignedIn();
        var kecamatan = await Json(client, "/DynamicData/Form.ENotaris.Kecamatan");
        // The item count is exact, so any field added to or removed from the Kecamatan form
        // changes it.
        Assert.Equal(7, kecamatan.GetProperty("items").GetArrayLength());
        Assert.True(Item(kecamatan, "Id").GetProperty("required").GetBoolean());
        Assert.False(Item(kecamatan, "Id").GetProperty("updatable").GetBoolean());
        Assert.Equal("Nama Kecamatan", Item(kecamatan, "NamaKecamatan").GetProperty("title").GetString());
        Assert.True(Item(kecamatan, "NamaKecamatan").GetProperty("required").GetBoolean());
        Assert.Equal(100, Item(kecamatan, "NamaKecamatan").GetProperty("maxLength").GetInt32());
        Assert.Equal("Integer", Item(kecamatan, "IdKabKota").GetProperty("editorType").GetString());
        // NamaKabKota must carry no required property at all; the check is for absence, not for a
        // false value.
        Assert.False(Item(kecamatan, "NamaKabKota").TryGetProperty("required", out _));

        var provinsi = await Json(client, "/DynamicData/Form.ENotaris.Provinsi");
        Assert.True(Item(provinsi, "Provinsi").GetProperty("readOnly").GetBoolean());
        // An unknown form key answers 404 rather than an empty item list.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/DynamicData/Form.ENotaris.TidakAda")).StatusCode);
    }

    [Fact]
    public async Task MultiTenantLookupAnswersOnlyTheCallersTenant()
    {
        // A tenant-2 user is made first, so tenant 2 has at least one id that its own lookup must
        // return.
        var otherId = UserId("lookup_t2", 2);
        var ids = async (HttpClient client) => (await Json(client, "/DynamicData/Lookup.eNotaris.UserLookup"))
            .GetProperty("Items").EnumerateArray().Select(x => x.GetProperty("UserId").GetInt32()).ToList();

        // Reads each id's tenant straight from the users table, so the check does not depend on
        // data the lookup itself returns.
        var tenantOf = (int id) => Convert.ToInt32(AppFactory.Scalar("SELECT TenantId FROM users WHERE UserId=@id", ("@id", id)));

        var adminSees = await ids(await SignedIn());
        Assert.Contains(1, adminSees);
        // Id 1 must be among the admin's results, and every id returned must belong to tenant 1.
        Assert.All(adminSees, id => Assert.Equal(1, tenantOf(id)));

        var otherSees = await ids(await SignedIn("lookup_t2", "Rahasia#1"));
        Assert.Contains(otherId, otherSees);
        Assert.All(otherSees, id => Assert.Equal(2, tenantOf(id)));
        // A client that never signed in gets 403 from the lookup, not an empty list.
        Assert.Equal(HttpStatusCode.Forbidden, (await app.NewClient().GetAsync("/DynamicData/Lookup.eNotaris.UserLookup")).StatusCode);
    }

    [Fact]
    public async Task UserDataCarriesTheUsersPermissions()
    {
        // Ensures the staff user exists in tenant 1; when it is newly added it holds only
        // Klien:View.
        UserId("userdata_staf", 1);
        var staf = await Json(await SignedIn("userdata_staf", "Rahasia#1"), "/DynamicData/RemoteData.UserData");
        Assert.Equal("userdata_staf", staf.GetProperty("Username").GetString());
        Assert.False(staf.GetProperty("IsAdmin").GetBoolean());
        Assert.True(staf.GetProperty("Permissions").GetProperty("Klien:View").GetBoolean());
        // Permissions the user lacks are left out of the map rather than sent as false.
        Assert.False(staf.GetProperty("Permissions").TryGetProperty("Klien:Modify", out _));

        var admin = await Json(await SignedIn(), "/DynamicData/RemoteData.UserData");
        Assert.True(admin.GetProperty("IsAdmin").GetBoolean());
        // The admin's map holds true entries across modules, including Lembar Kerja, not just
        // Klien.
        Assert.True(admin.GetProperty("Permissions").GetProperty("Klien:Delete").GetBoolean());
        Assert.True(admin.GetProperty("Permissions").GetProperty("Lembar Kerja:View").GetBoolean());
    }
}
