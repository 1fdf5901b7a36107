/*
 * Drives the client (Klien) module over HTTP as the admin: page rendering, the Klien form's
 * cascading and dialog editor parameters, a document saved with a new client, and the dashboard
 * counts. Changes go through Call, which posts JSON to the Klien service and fails on any status
 * but 200, with the response body as the failure message. Create wraps Call and returns the new
 * EntityId. Counts scrapes the dashboard HTML for its five numbers in page order. Because the app
 * is shared, the dashboard test compares differences from a snapshot taken first and deletes the
 * clients it adds.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace SerenityInduk.Tests;

/// <summary>The client pages, the client form's metadata, its documents and the client dashboard.</summary>
[Collection("app")]
public class ClientsTests(AppFactory app)
{
    [Theory]
    [InlineData("/ENotaris/KlienNotaris/Klien", "Klien/KlienPage.js")]
    [InlineData("/ENotaris/KlienNotaris/KlienKeuangan", "KlienKeuangan/KlienKeuanganPage.js")]
    [InlineData("/ENotaris/KlienNotaris/KlienPerusahaan", "KlienPerusahaan/KlienPerusahaanPage.js")]
    public async Task PageRendersItsViewAndScript(string route, string script)
    {
        var response = await (await Admin()).GetAsync(route);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        Assert.Contains("<div id=\"GridDiv\"></div>", html);
        Assert.Contains("/esm/Modules/ENotaris/" + script, html);
    }

    [Fact]
    public async Task KlienFormCarriesTheCascadesTheInPlaceAddsAndTheDocumentsEditor()
    {
        var client = await Admin();
        var items = JsonNode.Parse(await client.GetStringAsync("/DynamicData/Form.ENotaris.Klien"))["items"].AsArray();
        JsonNode Params(string name) => items.Single(x => (string)x["name"] == name)["editorParams"];

        // Cascade joins cascadeFrom, cascadeField and lookupKey with bars. Here the KTP regency
        // follows the KTP province field but filters regencies by their KodeProvinsi.
        Assert.Equal("KodeProvinsiKtp|KodeProvinsi|eNotaris.Kabkota", Cascade(Params("KodeKotaKtp")));
        Assert.Equal("KodeProvinsi|KodeProvinsi|eNotaris.Kabkota", Cascade(Params("KodeKota")));
        Assert.Equal("Serenity.Klien.KlienKeuangan.KlienKeuangan", (string)Params("IdKeuangan")["dialogType"]);
        Assert.Equal("Serenity.Klien.KlienPerusahaan.KlienPerusahaan", (string)Params("IdPerusahaan")["dialogType"]);
        Assert.Equal("Serenity.Klien.KlienDokumenEditor", (string)items.Single(x => (string)x["name"] == "FormDokumen")["editorType"]);

        // the cascade compares each regency's KodeProvinsi, so the lookup items must carry it
        var regencies = JsonNode.Parse(await client.GetStringAsync("/DynamicData/Lookup.eNotaris.Kabkota"))["Items"].AsArray();
        // The count is exact, so adding or removing regency rows for that province code also
        // breaks this assertion.
        Assert.Equal(27, regencies.Count(x => (int)x["KodeProvinsi"] == 32));
    }

    [Fact]
    public async Task DocumentsUploadedWithAClientMoveUnderTheTenantAndGoWithIt()
    {
        var client = await Admin();
        // A GUID makes the body unique to this run, so the bytes downloaded later can only match
        // this upload.
        var bytes = Encoding.UTF8.GetBytes("KTP " + Guid.NewGuid());
        var upload = JsonNode.Parse(await (await client.PostAsync("/File/TemporaryUpload",
            new MultipartFormDataContent { { new ByteArrayContent(bytes), "file", "ktp.pdf" } })).Content.ReadAsStringAsync());
        // Path is a JSON array serialized to a string. It holds the temporary name the upload
        // returned and the original file name.
        var path = new JsonArray(new JsonObject { ["Filename"] = (string)upload["TemporaryFile"], ["OriginalName"] = "ktp.pdf" });
        var id = await Create(client, new JsonObject { ["JenisKlien"] = 0, ["NmLengkap"] = "Dok", ["DisplayName"] = "Dok", ["NoWa"] = "1",
            ["FormDokumen"] = new JsonArray(new JsonObject { ["NmFile"] = "KTP", ["IdJenisFile"] = 1, ["Path"] = path.ToJsonString() }) });

        // The client was created with exactly one document, so Single requires exactly one to come
        // back.
        var document = (await Call(client, "Retrieve", new JsonObject { ["EntityId"] = id }))["Entity"]["FormDokumen"].AsArray().Single();
        Assert.Equal("klien", (string)document["NmMenu"]);
        var stored = (string)JsonNode.Parse((string)document["Path"])[0]["Filename"];
        // After saving, the file is no longer at its temporary name but under the "1/Path/"
        // prefix, and /upload/ serves the same bytes from there.
        Assert.StartsWith("1/Path/", stored);
        Assert.Equal(bytes, await client.GetByteArrayAsync("/upload/" + stored));

        await Call(client, "Delete", new JsonObject { ["EntityId"] = id });
        // Deleting the client must also remove its files rows. Assert.Equal compares the boxed
        // values, so the expected zero is written as a long to match the COUNT result.
        Assert.Equal(0L, AppFactory.Scalar("SELECT COUNT(*) FROM files WHERE IdModul=@id AND NmMenu='klien'", ("@id", id)));
    }

    [Fact]
    public async Task DashboardCountsClientsByKindInTheMonthAndInARange()
    {
        var client = await Admin();
        var before = await Counts(client, "");
        var ids = new List<int>();
        // The last day of this month at 10:00: the first of next month minus 14 hours. For
        // example, a month ending on the 30th gives the 30th at 10:00, still inside the month.
        var lastDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddHours(-14).ToString("s");
        // A null TglBuat leaves the creation date to the server, and the test expects such clients
        // in the current month. The other three have explicit dates: one in this month, two in an
        // earlier month.
        foreach (var (jenis, tglBuat) in new[] { (0, (string)null), (1, null), (0, lastDay), (2, "2025-03-10T10:00:00"), (0, "2025-03-01T08:00:00") })
            ids.Add(await Create(client, new JsonObject { ["JenisKlien"] = jenis, ["NmLengkap"] = "Dash", ["DisplayName"] = "Dash",
                ["NoWa"] = "1", ["TglBuat"] = tglBuat }));

        // total, pribadi, bank, perusahaan, total of the kinds
        var month = await Counts(client, "");
        // Subtracting the snapshot removes other tests' clients. Three were created this month:
        // two of kind 0 and one of kind 1, none of kind 2.
        Assert.Equal(new[] { 3, 2, 1, 0, 3 }, month.Zip(before, (a, b) => a - b));
        // The end day is included: the kind-2 client made on the range's last day counts. A range
        // ending one day earlier drops it and keeps only the kind-0 client.
        Assert.Equal(new[] { 2, 1, 0, 1, 2 }, await Counts(client, "?tglMulai=2025-03-01&tglBerakhir=2025-03-10"));
        Assert.Equal(new[] { 1, 1, 0, 0, 1 }, await Counts(client, "?tglMulai=2025-03-01&tglBerakhir=2025-03-09"));
        // a range with a missing or unreadable date is the month; another office sees none of these
        Assert.Equal(month, await Counts(client, "?tglMulai=2025-03-01"));
        Assert.Equal(month, await Counts(client, "?tglMulai=2025-03-01&tglBerakhir=kemarin"));
        AppFactory.AddUser("dash_t3", "Rahasia#3", 3, 0, "Klien:View");
        var other = app.NewClient();
        await AppFactory.SignIn(other, "dash_t3", "Rahasia#3");
        Assert.Equal(new[] { 0, 0, 0, 0, 0 }, await Counts(other, ""));

        // Removes this test's clients so that later snapshots in the shared app start without
        // them.
        foreach (var id in ids)
            await Call(client, "Delete", new JsonObject { ["EntityId"] = id });
    }

    private async Task<HttpClient> Admin()
    {
        var client = app.NewClient();
        await AppFactory.SignIn(client, "admin", "Notaris#2026");
        return client;
    }

    private static string Cascade(JsonNode p) => p["cascadeFrom"] + "|" + p["cascadeField"] + "|" + p["lookupKey"];

    /// <summary>The dashboard's five counts.</summary>
    private static async Task<int[]> Counts(HttpClient client, string query)
    {
        var html = await client.GetStringAsync("/Klien/Dashboard/Index" + query);
        // Each number is the digits between the dashboard-count class's closing quote and the next
        // tag. The five-element arrays above depend on the page's order of these cards.
        return Regex.Matches(html, @"dashboard-count"">(\d+)<").Select(m => int.Parse(m.Groups[1].Value)).ToArray();
    }

    private static async Task<JsonNode> Call(HttpClient client, string method, JsonObject request)
    {
        var response = await client.PostAsync("/Services/ENotaris/Klien/" + method,
            new StringContent(request.ToJsonString(), Encoding.UTF8, "application/json"));
        var body = JsonNode.Parse(await response.Content.ReadAsStringAsync());
        // The body is parsed before the status check, so a failed call reports the server's error
        // JSON as the assertion message.
        Assert.True(response.StatusCode == HttpStatusCode.OK, body?.ToJsonString());
        return body;
    }

    private static async Task<int> Create(HttpClient client, JsonObject entity)
    {
        return (int)(await Call(client, "Create", new JsonObject { ["Entity"] = entity }))["EntityId"];
    }
}
