/*
 * Exercises the work-order pages and services as users who each sit in their own tenant, so rows
 * written for one test never show up in another's counts or numbers. The User helper creates and
 * signs in a user with the three Lembar Kerja keys, Call posts JSON to a service and insists on a
 * 200, and AddOrder writes work orders straight into lembar_kerja so dates, statuses and amounts
 * can be set exactly. The tests then cover page rendering, sub-list round trips through Create,
 * Retrieve and Update, per-tenant order numbering and the dashboard counts for the current month
 * and for a given date range.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace SerenityInduk.Tests;

/// <summary>The work-order page with its sub-lists, its number, the monitoring pages and the work-order dashboard.</summary>
[Collection("app")]
public class WorkOrdersTests(AppFactory app)
{
    /// <summary>A signed-in user of its own tenant, created once.</summary>
    private async Task<HttpClient> User(string username, int tenantId)
    {
        // Scalar returns null when no row matches, so a user is created only on its first use in
        // the shared database.
        if (AppFactory.Scalar("SELECT UserId FROM users WHERE Username=@u", ("@u", username)) == null)
            AppFactory.AddUser(username, "Rahasia#1", tenantId, 0, "Lembar Kerja:View", "Lembar Kerja:Modify", "Lembar Kerja:Delete");
        var client = app.NewClient();
        await AppFactory.SignIn(client, username, "Rahasia#1");
        return client;
    }

    private static async Task<JsonNode> Call(HttpClient client, string service, JsonNode request)
    {
        var response = await client.PostAsync("/Services/" + service, new StringContent(request.ToJsonString(), Encoding.UTF8, "application/json"));
        // Any failing service call fails the test here, so callers can read the response without
        // checking for errors.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonNode.Parse(await response.Content.ReadAsStringAsync());
    }

    private static void AddOrder(int id, int tenantId, string noOrder, int status, DateTime tglOrder, string piutang = "0")
    {
        // The same Scalar helper runs the insert; its result is ignored.
        AppFactory.Scalar("INSERT INTO lembar_kerja (IdLK, TenantId, NoOrder, TypeKlien, Klien, NmLK, Layanan, JenisPekerjaan, AktaPPAT, " +
            "ProsesLainnya, Legalisasi, AktaNotarisLain, AktaNotaris, PajakTitipan, Waarmerking, AktaPPATWilayah, Status, TglOrder, Piutang) " +
            "VALUES (@id, @t, @no, 5, 1, @no, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, @s, @tgl, @p)",
            ("@id", id), ("@t", tenantId), ("@no", noOrder), ("@s", status), ("@tgl", tglOrder), ("@p", piutang));
    }

    [Theory]
    [InlineData("/ENotaris/LembarKerja", "LembarKerja/LembarKerjaPage.js")]
    [InlineData("/ENotaris/MonitoringLembarKerja", "MonitoringLK/MonitoringLKPage.js")]
    [InlineData("/ENotaris/LembarkerjaProgress", "LembarkerjaProgress/LembarkerjaProgressPage.js")]
    [InlineData("/ENotaris/KelengkapanDokumen", "KelengkapanDokumen/KelengkapanDokumenPage.js")]
    public async Task PageRendersItsViewAndScript(string route, string script)
    {
        var response = await (await User("lk_page", 701)).GetAsync(route);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        Assert.Contains("<div id=\"GridDiv\"></div>", html);
        Assert.Contains("/esm/Modules/ENotaris/" + script, html);
    }

    [Fact]
    public async Task OrderKeepsItsSubListsOnRetrieveAndDropsTheOneRemoved()
    {
        var client = await User("lk_order", 702);
        var order = JsonNode.Parse("{\"NoOrder\":\"LK-702\",\"TglOrder\":\"2026-03-02\",\"TypeKlien\":5,\"Klien\":1,\"NmLk\":\"AJB\"," +
            "\"Layanan\":1,\"JenisPekerjaan\":0,\"AktaPpat\":1,\"ProsesLainnya\":0,\"Legalisasi\":0,\"AktaNotarisLain\":0,\"AktaNotaris\":0," +
            "\"PajakTitipan\":0,\"Waarmerking\":0,\"AktaPpatWilayah\":0,\"Piutang\":\"0\"," +
            "\"FormAktaPPAT\":[{\"JenisAkta\":1,\"NoAkta\":\"12\",\"HrgAkta\":\"2500000\"}],\"FormProgressLK\":[{\"Nama\":\"Cek sertifikat\",\"Urutan\":1}]," +
            "\"FormKeuangan\":[{\"Tgl\":\"2026-03-02\",\"Dk\":1,\"Jmlh\":\"2500000\",\"Uraian\":\"Tagihan\"}],\"FormDokumen\":[{\"Dokumen\":\"Sertifikat\",\"Status\":true}]}");
        // The new order carries one row in each of the four sub-lists, which Retrieve must send
        // back.
        var id = (int)(await Call(client, "ENotaris/LembarKerja/Create", new JsonObject { ["Entity"] = order }))["EntityId"];
        var lists = new[] { "FormAktaPPAT", "FormProgressLK", "FormKeuangan", "FormDokumen" };

        var entity = (await Call(client, "ENotaris/LembarKerja/Retrieve", new JsonObject { ["EntityId"] = id }))["Entity"];
        Assert.All(lists, x => Assert.Single(entity[x].AsArray()));
        Assert.Equal("12", (string)entity["FormAktaPPAT"][0]["NoAkta"]);
        // The document's Status, sent as true, comes back as 1.
        Assert.Equal(1, (int)entity["FormDokumen"][0]["Status"]);

        var step = (int)entity["FormProgressLK"][0]["Id"];
        entity["FormProgressLK"][0]["Selesai"] = 1;
        entity["FormDokumen"] = new JsonArray();
        // The entity is still attached to the Retrieve response, and a System.Text.Json node can
        // have only one parent, so it is cloned before going into the new request object.
        await Call(client, "ENotaris/LembarKerja/Update", new JsonObject { ["EntityId"] = id, ["Entity"] = entity.DeepClone() });

        entity = (await Call(client, "ENotaris/LembarKerja/Retrieve", new JsonObject { ["EntityId"] = id }))["Entity"];
        Assert.Empty(entity["FormDokumen"].AsArray());
        // Emptying FormDokumen deletes its rows from kelengkapan_dokumen, not just from the
        // returned entity.
        Assert.Equal(0L, AppFactory.Scalar("SELECT COUNT(*) FROM kelengkapan_dokumen WHERE IdLK=@id", ("@id", id)));
        // The progress step keeps its Id, so Update changes the existing row in place rather than
        // deleting and re-adding it.
        Assert.Equal(step, (int)Assert.Single(entity["FormProgressLK"].AsArray())["Id"]);
        Assert.Equal(1, (int)entity["FormProgressLK"][0]["Selesai"]);
        Assert.Single(entity["FormAktaPPAT"].AsArray());
        Assert.Single(entity["FormKeuangan"].AsArray());
    }

    [Fact]
    public async Task OrderNumberFollowsTheTenantsLastOne()
    {
        var client = await User("lk_number", 703);
        AddOrder(70301, 703, "LK000041", 0, DateTime.Today);
        AddOrder(70401, 704, "LK000099", 0, DateTime.Today);
        var next = await Call(client, "ENotaris/LembarKerja/GetNextNumber", JsonNode.Parse("{\"Prefix\":\"LK\",\"Length\":8}"));
        // The next number follows tenant 703's last order, LK000041, and ignores tenant 704's
        // higher LK000099; the prefix plus six zero-padded digits makes eight characters.
        Assert.Equal("LK000042", (string)next["Serial"]);
    }

    [Fact]
    public async Task DashboardCountsOrdersByStatusInTheMonthAndInARange()
    {
        var client = await User("lk_dashboard", 705);
        var month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        var n = 70500;
        foreach (var status in new[] { 0, 0, 1, 2, 3 })
            AddOrder(++n, 705, "D-" + n, status, month, "1500000");
        // First of next month minus 14 hours is 10:00 on the month's last day, so this order still
        // counts in the month.
        AddOrder(++n, 705, "D-" + n, 0, month.AddMonths(1).AddHours(-14));
        // eleven log notes of the month, the newest written last
        for (var i = 1; i <= 11; i++)
            AppFactory.Scalar("INSERT INTO log_note (nmMenu, aktivitas, tgl, userId, type, TenantId) VALUES ('Lembar Kerja', @a, @tgl, 1, 'log', 705)",
                ("@a", "Catatan " + i), ("@tgl", month.AddHours(i)));
        // These three orders fall outside the month and matter only for the 2024 range; only the
        // one on 5 March carries a debt, 2,500,000.
        AddOrder(++n, 705, "D-" + n, 2, new DateTime(2024, 3, 5), "2500000");
        AddOrder(++n, 705, "D-" + n, 4, new DateTime(2024, 3, 31));
        AddOrder(++n, 705, "D-" + n, 1, new DateTime(2024, 4, 2));

        async Task<string[]> Cards(string url)
        {
            var html = await client.GetStringAsync(url);
            // Each card is the text between the dashboard-count marker and the next tag, in page
            // order.
            return Regex.Matches(html, "dashboard-count\">([^<]*)<").Select(x => x.Groups[1].Value).ToArray();
        }

        var cards = await Cards("/LembarKerja/Dashboard/Index");
        // In the month there are six orders: three of status 0 and one each of statuses 1, 2 and
        // 3, none of status 4.
        Assert.Equal(new[] { "6", "3", "1", "1", "1", "0" }, cards);
        Assert.Equal(cards, await Cards("/LembarKerja/Dashboard/Index?tglMulai=2024-03-01"));
        // A start date alone, or an end value that is not a date, leaves the month counts
        // unchanged.
        Assert.Equal(cards, await Cards("/LembarKerja/Dashboard/Index?tglMulai=2024-03-01&tglBerakhir=akhir"));
        var notes = await client.GetStringAsync("/LembarKerja/Dashboard/Index");
        Assert.Contains("Catatan 11", notes);
        // The closing angle bracket keeps this from matching Catatan 10 or 11, so the oldest note
        // is left off the page while the newest is shown.
        Assert.DoesNotContain("Catatan 1<", notes);
        // From 1 to 31 March 2024 the cards count two orders: the status 2 order of the 5th and
        // the status 4 order of the 31st. The end date counts as its whole day, and the 2 April
        // order stays out.
        Assert.Equal(new[] { "2", "0", "0", "1", "0", "1" }, await Cards("/LembarKerja/Dashboard/Index?tglMulai=2024-03-01&tglBerakhir=2024-03-31"));
        // The range's debt column shows the 2,500,000 of the 5 March order in the page's Rp.
        // format.
        Assert.Contains("Rp. 2.500.000</td>", await client.GetStringAsync("/LembarKerja/Dashboard/Index?tglMulai=2024-03-01&tglBerakhir=2024-03-31"));
    }
}
