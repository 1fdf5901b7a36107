/*
 * Drives the running app over HTTP as the admin user to check the office setup pages and the save
 * services behind them. The theory loads each page and confirms it hosts the grid container and
 * its module script. It then reads the page's column and form definitions from the dynamic-data
 * endpoint and compares chosen properties of named items. The two facts post JSON to the service
 * endpoints through Call and read the stored rows back with SQL through AppFactory.Scalar, so each
 * checks both the service reply and what reached the database. Rows a test creates are removed at
 * its end.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SerenityInduk.Tests;

[Collection("app")]
public class OfficeUploadPagesTests(AppFactory app)
{
    /// <summary>
    /// Returns a fresh client already signed in as admin; later assertions expect rows saved
    /// through it to carry tenant 1.
    /// </summary>
    private async Task<HttpClient> Admin()
    {
        var client = app.NewClient();
        await AppFactory.SignIn(client, "admin", "Notaris#2026");
        return client;
    }

    /// <summary>Each check: "Script|Field|path=value", where path walks the field's item (e.g. editorParams.enumKey).</summary>
    [Theory]
    [InlineData("/ENotaris/LayananLk", "LayananLk",
        "Columns.ENotaris.LayananLk|TemplateForm|formatterType=Serenity.LembarKerja.LayananLKformatter",
        "Form.ENotaris.LayananLk|FormProses|editorType=Serenity.LembarKerja.LembarkerjaProgressSettingEditor",
        "Form.ENotaris.LayananLk|TemplateForm|editorParams.dialogType=Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerja",
        "Columns.ENotaris.LembarkerjaProgressSettingColumns|JmlHr|editLink=true;width=50")]
    [InlineData("/ENotaris/Partner", "Partner",
        "Columns.ENotaris.Partner|NoTelp|formatterType=Serenity.Klien.NoHpFormatter",
        "Columns.ENotaris.Partner|Email|formatterType=Serenity.Klien.EmailFormatter",
        "Form.ENotaris.Partner|DisplayNm|visible=false",
        "Form.ENotaris.Partner|Email|editorType=EmailAddress;required=true")]
    [InlineData("/ENotaris/Template", "Template",
        "Columns.ENotaris.Template|File|formatterType=Serenity.Template.BerkasDownloadFormatter",
        "Columns.ENotaris.Template|UserAkses|formatterType=Serenity.Klien.RoleFormatter;quickFilter=true",
        "Form.ENotaris.Template|File|editorType=MultipleFileUpload;required=true",
        "Form.ENotaris.Template|UserAkses|editorParams.lookupKey=Administration.Role;editorParams.delimited=true;editorParams.j_custom_help_popover=" +
            "{\"content\":\"User yang dapat mengakses\",\"title\":null,\"trigger\":\"hover\",\"placement\":\"caption\",\"position\":null,\"html\":false}")]
    [InlineData("/ENotaris/SettingNotaris", "ProfileNotaris",
        "Form.ENotaris.ProfileNotaris|FormLayanan|editorType=Serenity.LembarKerja.LayananLKEditor",
        "Form.ENotaris.ProfileNotaris|TimeZoneEnm|editorType=Enum;editorParams.enumKey=eNotaris.TimezoneEnum",
        "Form.ENotaris.ProfileNotaris|MKertasTagihan|editorParams.enumKey=eNotaris.ModelKertasEnum",
        "Columns.ENotaris.ProfileNotaris|NamaNotaris|editLink=true")]
    [InlineData("/ENotaris/Files", "Files",
        "Columns.ENotaris.Files|Path|formatterType=Serenity.Klien.BerkasFormatter",
        "Columns.ENotaris.Files|IdJenisFile|formatterType=Serenity.Klien.JenisDokFormatter",
        "Form.ENotaris.Files|Path|editorType=MultipleFileUpload;required=true",
        "Form.ENotaris.Files|IdJenisFile|editorParams.dialogType=SerenityInduk.ENotaris.JenisFiles;editorParams.inplaceAdd=true")]
    public async Task PageRendersItsScriptAndItsColumnsAndFormCarryTheirEditorsAndFormatters(string route, string folder, params string[] checks)
    {
        var client = await Admin();
        var response = await client.GetAsync(route);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        // The page must hold the empty grid container and load
        // /esm/Modules/ENotaris/{folder}/{folder}Page.js; for the SettingNotaris route the folder
        // is ProfileNotaris, so route and folder are passed separately.
        Assert.Contains("<div id=\"GridDiv\"></div>", html);
        Assert.Contains($"/esm/Modules/ENotaris/{folder}/{folder}Page.js", html);

        // Each check splits on '|' into the dynamic script name, the item name and the list of
        // path=value pairs.
        foreach (var check in checks.Select(x => x.Split('|')))
        {
            // Single throws unless exactly one entry in the script's items array has the given
            // name, so a missing or duplicated field fails the test.
            var item = JsonDocument.Parse(await client.GetStringAsync("/DynamicData/" + check[0])).RootElement.GetProperty("items")
                .EnumerateArray().Single(x => x.GetProperty("name").GetString() == check[1]);
            // Pairs split on ';' and each pair splits on its first '=' only, so an expected value
            // may contain '=' but never ';'.
            foreach (var pair in check[2].Split(';').Select(x => x.Split('=', 2)))
            {
                // Walks the dotted path one property at a time: editorParams.enumKey reads
                // item.editorParams, then its enumKey; GetProperty throws if any step is absent.
                var value = pair[0].Split('.').Aggregate(item, (element, name) => element.GetProperty(name));
                // Strings compare by their text and every other kind by raw JSON. So true and 50
                // match as written, and an object such as the popover settings must match its
                // serialized form exactly, including property order and nulls.
                Assert.Equal(pair[1], value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText());
            }
        }
    }

    [Fact]
    public async Task SettingsSaveMapsTheTimeZoneAndDefaultsOnlyTheMissingPaper()
    {
        var client = await Admin();
        // Creates a setting with time-zone choice 2 and only the bill paper given;
        // Body["EntityId"] is the new row's id.
        var id = (int)(await Call(client, "ProfileNotaris/Create",
            new JsonObject { ["Entity"] = new JsonObject { ["NamaNotaris"] = "Kantor Zona", ["TimeZoneEnm"] = 2, ["KertasTagihan"] = 1 } })).Body["EntityId"];
        // Reads the stored row as one '|'-joined string: tenant, time-zone name, time-zone choice,
        // bill paper, receipt paper, then the two paper model columns.
        var stored = () => AppFactory.Scalar("SELECT CONCAT_WS('|', TenantId, TimeZone, TimeZoneEnm, KertasTagihan, KertasKwitansi, " +
            "MKertasTagihan, MKertasKwitansi) FROM setting WHERE Id=@id", ("@id", id));
        // Choice 2 is stored as Asia/Makassar, the unsent receipt paper as 0 and both models as 1,
        // while tenant 1 comes from the signed-in user.
        Assert.Equal("1|Asia/Makassar|2|1|0|1|1", stored());
        Assert.Contains((await Call(client, "ProfileNotaris/List", new JsonObject())).Body["Entities"].AsArray(), x => (int)x["Id"] == id);

        // Round-trips the retrieved entity as the dialog would; FormLayanan is removed so this
        // update sends no service list.
        var entity = (await Call(client, "ProfileNotaris/Retrieve", new JsonObject { ["EntityId"] = id })).Body["Entity"].AsObject();
        entity.Remove("FormLayanan");
        entity["TimeZoneEnm"] = 3;
        entity["MKertasKwitansi"] = 0;
        Assert.Equal(HttpStatusCode.OK, (await Call(client, "ProfileNotaris/Update", new JsonObject { ["EntityId"] = id, ["Entity"] = entity.DeepClone() })).Status);
        // Choice 3 becomes Asia/Jayapura and the receipt model takes the sent 0, while the other
        // columns keep their stored values.
        Assert.Equal("1|Asia/Jayapura|3|1|0|1|0", stored());

        // With the choice cleared, the typed TimeZone is not kept. The row ends as Asia/Jakarta
        // with choice 1, and the cleared bill paper is stored as 0.
        entity["TimeZoneEnm"] = null;
        entity["TimeZone"] = "Europe/Berlin";
        entity["KertasTagihan"] = null;
        await Call(client, "ProfileNotaris/Update", new JsonObject { ["EntityId"] = id, ["Entity"] = entity.DeepClone() });
        Assert.Equal("1|Asia/Jakarta|1|0|0|1|0", stored());

        // not through Delete: its master-detail delete would drop the services of a tenant whose id equals this row's id
        AppFactory.Scalar("DELETE FROM setting WHERE Id=@id", ("@id", id));
    }

    [Fact]
    public async Task ServiceStepsSurviveTheirOwnSaveAndTheSettingsSave()
    {
        var client = await Admin();
        // Creates a service with two steps in FormProses, ordered by Urutan.
        var id = (int)(await Call(client, "LayananLk/Create", JsonNode.Parse("""
            {"Entity":{"Layanan":"Hibah Tanah","JmlHr":10,"FormProses":[{"Nama":"Cek","JmlHr":2,"Urutan":1},{"Nama":"Ukur","JmlHr":5,"Urutan":2}]}}
            """))).Body["EntityId"];
        // Lists the service's steps in Urutan order as Id:Nama:JmlHr:TenantId joined by '|'.
        // GROUP_CONCAT gives NULL, read back as DBNull, once no steps remain.
        var steps = () => AppFactory.Scalar("SELECT GROUP_CONCAT(CONCAT(Id, ':', Nama, ':', JmlHr, ':', TenantId) ORDER BY Urutan SEPARATOR '|') " +
            "FROM lembarkerja_progress WHERE IdLayanan=@id", ("@id", id));
        var service = (await Call(client, "LayananLk/Retrieve", new JsonObject { ["EntityId"] = id })).Body["Entity"];
        // The service and each step take tenant 1 even though the request sent none.
        Assert.Equal(1, (int)service["TenantId"]);
        var first = service["FormProses"][0];
        // Builds the expected text from the step ids Retrieve returned, so it does not depend on
        // which ids the database assigned.
        Assert.Equal(first["Id"] + ":Cek:2:1|" + service["FormProses"][1]["Id"] + ":Ukur:5:1", steps());

        first["Nama"] = "Cek sertifikat";
        // The update keeps the first step under a new name, drops the second and adds one without
        // an Id, which must be inserted.
        service["FormProses"] = new JsonArray(first.DeepClone(), JsonNode.Parse("""{"Nama":"Serah","JmlHr":1,"Urutan":3}"""));
        await Call(client, "LayananLk/Update", new JsonObject { ["EntityId"] = id, ["Entity"] = service.DeepClone() });
        var kept = (string)steps();
        // The kept step must keep its Id; the added step gets whatever Id is assigned, hence the
        // \d+ pattern.
        Assert.Matches("^" + first["Id"] + @":Cek sertifikat:2:1\|\d+:Serah:1:1$", kept);

        // Settings row 1 lists the tenant's services in FormLayanan; saving it back unchanged must
        // leave their steps exactly as they were.
        var settings = (await Call(client, "ProfileNotaris/Retrieve", new JsonObject { ["EntityId"] = 1 })).Body["Entity"];
        Assert.Contains(settings["FormLayanan"].AsArray(), x => (int)x["Id"] == id);
        Assert.Equal(HttpStatusCode.OK, (await Call(client, "ProfileNotaris/Update", new JsonObject { ["EntityId"] = 1, ["Entity"] = settings.DeepClone() })).Status);
        Assert.Equal(kept, steps());

        await Call(client, "LayananLk/Delete", new JsonObject { ["EntityId"] = id });
        // Deleting the service removes its steps as well.
        Assert.IsType<DBNull>(steps());
    }

    /// <summary>
    /// Posts the JSON under /Services/ENotaris/ and parses the body whatever the status, so error
    /// replies can be inspected too.
    /// </summary>
    private static async Task<(HttpStatusCode Status, JsonNode Body)> Call(HttpClient client, string service, JsonNode request)
    {
        var response = await client.PostAsync("/Services/ENotaris/" + service, new StringContent(request.ToJsonString(), Encoding.UTF8, "application/json"));
        return (response.StatusCode, JsonNode.Parse(await response.Content.ReadAsStringAsync()));
    }
}
