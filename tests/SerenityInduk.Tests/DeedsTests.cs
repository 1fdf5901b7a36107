/*
 * Exercises the deed pages and the services behind them as a user of tenant 801 holding only
 * Lembar Kerja view, modify and delete rights. User adds that account on first use and signs a
 * fresh client in on every call. Call accepts requests written with single quotes, swaps them for
 * double quotes to make JSON, and requires a 200. Both data tests create a work order with nested
 * deed lists and read the deeds back through the MenuAkta service: once as a filtered list and
 * once as an Excel export read with ClosedXML.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using ClosedXML.Excel;

namespace SerenityInduk.Tests;

/// <summary>The deed, process, tax and letter pages, the deed list and the reports page.</summary>
[Collection("app")]
public class DeedsTests(AppFactory app)
{
    /// <summary>A signed-in user of its own tenant (so other tests' rows stay out of its lists), created once.</summary>
    private async Task<HttpClient> User()
    {
        // A null result means no such user yet, so the account is added only once per database.
        if (AppFactory.Scalar("SELECT UserId FROM users WHERE Username='akta_user'") == null)
            AppFactory.AddUser("akta_user", "Rahasia#1", 801, 0, "Lembar Kerja:View", "Lembar Kerja:Modify", "Lembar Kerja:Delete");
        var client = app.NewClient();
        await AppFactory.SignIn(client, "akta_user", "Rahasia#1");
        return client;
    }

    private static async Task<JsonNode> Call(HttpClient client, string service, string request)
    {
        // Every single quote becomes a double quote, so a request written this way cannot carry a
        // literal apostrophe.
        var response = await client.PostAsync("/Services/" + service, new StringContent(request.Replace('\'', '"'), Encoding.UTF8, "application/json"));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonNode.Parse(await response.Content.ReadAsStringAsync());
    }

    [Theory]
    [InlineData("/ENotaris/MenuAkta", "MenuAkta/MenuAktaPage.js")]
    [InlineData("/ENotaris/MenuPpat", "MenuPpat/MenuPpatPage.js")]
    [InlineData("/MenuPpatLuarWilayah/MenuPpatLuarWilayah", "MenuPpatLuarWilayah/MenuPpatLuarWilayahPage.js")]
    [InlineData("/MenuNotaris/MenuNotaris", "MenuNotaris/MenuNotarisPage.js")]
    [InlineData("/MenuNotarisLain/MenuNotarisLain", "MenuNotarisLain/MenuNotarisLainPage.js")]
    [InlineData("/MenuLegalisasi/MenuLegalisasi", "MenuLegalisasi/MenuLegalisasiPage.js")]
    [InlineData("/MenuWaarmerking/MenuWaarmerking", "MenuWaarmerking/MenuWaarmerkingPage.js")]
    [InlineData("/MenuProses/MenuProses", "MenuProses/MenuProsesPage.js")]
    [InlineData("/MenuPajak/MenuPajak", "MenuPajak/MenuPajakPage.js")]
    [InlineData("/MenuSuratKeluar/MenuSuratKeluar", "MenuSuratKeluar/MenuSuratKeluarPage.js")]
    [InlineData("/ENotaris/DaftarAkta", "DaftarAkta/DaftarAktaPage.js")]
    [InlineData("/ENotaris/Laporan1", "Laporan/LaporanPage.js")]
    public async Task PageRendersItsViewAndScript(string route, string script)
    {
        var response = await (await User()).GetAsync(route);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        Assert.Contains("<div id=\"GridDiv\"></div>", html);
        Assert.Contains("/esm/Modules/ENotaris/" + script, html);
    }

    [Fact]
    public async Task DeedPageListsOnlyItsTypeAktaOfTheWorkOrders()
    {
        var client = await User();
        // One work order holding one PPAT deed, two notary deeds and one waarmerking deed. Only
        // the two notary deeds may come back from the filtered list.
        await Call(client, "ENotaris/LembarKerja/Create", "{'Entity':{'NoOrder':'AK-1','TglOrder':'2026-04-01','TypeKlien':5,'Klien':1," +
            "'NmLk':'Hibah','Layanan':1,'JenisPekerjaan':0,'AktaPpat':1,'ProsesLainnya':0,'Legalisasi':0,'AktaNotarisLain':0,'AktaNotaris':1," +
            "'PajakTitipan':0,'Waarmerking':1,'AktaPpatWilayah':0,'FormAktaPPAT':[{'NoAkta':'P1'}]," +
            "'FormNotaris':[{'NoAkta':'N1'},{'NoAkta':'N2'}],'FormWaarmerking':[{'NoAkta':'W1'}]}}");

        // as the Akta Notaris page's grid asks (its TypeAkta, 2, as an equality filter)
        var list = await Call(client, "ENotaris/MenuAkta/List", "{'EqualityFilter':{'TypeAkta':2},'Sort':['NoAkta']}");
        // Sorting by NoAkta fixes the order, so the sequence comparison does not depend on
        // insertion order.
        Assert.Equal(new[] { "N1", "N2" }, list["Entities"].AsArray().Select(x => (string)x["NoAkta"]));
        Assert.All(list["Entities"].AsArray(), x => Assert.Equal(2, (int)x["TypeAkta"]));
    }

    [Fact]
    public async Task ReportExportCarriesItsReportsColumns()
    {
        var client = await User();
        // A work order with a single notary deed, R1, which the export's criteria select.
        await Call(client, "ENotaris/LembarKerja/Create", "{'Entity':{'NoOrder':'AK-2','TglOrder':'2026-04-01','TypeKlien':5,'Klien':1," +
            "'NmLk':'Pendirian PT','Layanan':1,'JenisPekerjaan':0,'AktaPpat':0,'ProsesLainnya':0,'Legalisasi':0,'AktaNotarisLain':0," +
            "'AktaNotaris':1,'PajakTitipan':0,'Waarmerking':0,'AktaPpatWilayah':0,'FormNotaris':[{'NoAkta':'R1','TglAkta':'2026-04-02'}]}}");

        // the visible columns of the notary deed report, as its Excel button sends them over the deeds' service
        var columns = JsonNode.Parse(await client.GetStringAsync("/DynamicData/Columns.MenuNotaris.MenuNotarisReports"))["items"].AsArray()
            .Where(x => x["visible"]?.GetValue<bool>() != false).Select(x => (JsonNode)(string)x["name"]).ToArray();
        // Columns with no visible property count as visible; only an explicit false drops one.
        // Each array gets its own clones because a JsonNode can have only one parent. Adding the
        // same nodes to two arrays would throw.
        var request = new JsonObject
        {
            ["ExportColumns"] = new JsonArray(columns.Select(x => x.DeepClone()).ToArray()),
            ["IncludeColumns"] = new JsonArray(columns.Select(x => x.DeepClone()).ToArray()),
            ["Criteria"] = JsonNode.Parse("[['NoAkta'],'=','R1']".Replace('\'', '"'))
        };
        var response = await client.PostAsync("/Services/ENotaris/MenuAkta/ListExcel",
            new StringContent(request.ToJsonString(), Encoding.UTF8, "application/json"));

        // The response body is read as an xlsx workbook. Row one holds the headers and each later
        // row holds one deed.
        using var sheet = new XLWorkbook(await response.Content.ReadAsStreamAsync());
        var rows = sheet.Worksheets.First().RowsUsed().ToList();
        // One header cell for each requested column.
        Assert.Equal(columns.Length, rows[0].CellsUsed().Count());
        Assert.Contains(rows[1].CellsUsed(), c => c.GetString() == "R1");
        // Exactly the header row plus R1's row, so the criteria removed every other deed of the
        // tenant.
        Assert.Equal(2, rows.Count);
    }
}
