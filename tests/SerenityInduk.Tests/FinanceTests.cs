/*
 * Tests the finance (Keuangan) module over HTTP: its page, the dashboard's sums and counts, and
 * three PDF prints. Each test runs as a user in a tenant of its own, so other tests' entries never
 * reach the sums. User adds a user with Keuangan view and modify rights on first use and signs a
 * fresh client in. Create posts one entry and returns its id. The print tests seed setting, client
 * and work-order rows directly with INSERT IGNORE, then fetch each PDF and read its words with
 * PdfText.
 */
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace SerenityInduk.Tests;

/// <summary>The finance page, the finance dashboard and the receipt, invoice and recap prints.</summary>
[Collection("app")]
public class FinanceTests(AppFactory app)
{
    /// <summary>A signed-in user of its own tenant (so the sums are this class's own), created once.</summary>
    private async Task<HttpClient> User(string username, int tenantId)
    {
        // Added only when the name is not found; a later call with another tenantId keeps the
        // first tenant.
        if (AppFactory.Scalar("SELECT UserId FROM users WHERE Username=@u", ("@u", username)) == null)
            AppFactory.AddUser(username, "Rahasia#1", tenantId, 0, "Keuangan:View", "Keuangan:Modify");
        var client = app.NewClient();
        await AppFactory.SignIn(client, username, "Rahasia#1");
        return client;
    }

    private static async Task<int> Create(HttpClient client, int dk, string jmlh, DateTime tgl, string extra = "")
    {
        // The JSON is built by string formatting. The date is sent as yyyy-MM-dd only, and Jmlh is
        // sent as a string. Uraian is "Entri" plus dk, which the recap shows after its kind label.
        // extra is spliced in after Uraian, so it must start with a comma.
        var response = await client.PostAsync("/Services/ENotaris/Keuangan/Create", new StringContent(
            $"{{\"Entity\":{{\"Dk\":{dk},\"Jmlh\":\"{jmlh}\",\"Tgl\":\"{tgl:yyyy-MM-dd}\",\"Uraian\":\"Entri {dk}\"{extra}}}}}",
            Encoding.UTF8, "application/json"));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return (int)JsonNode.Parse(await response.Content.ReadAsStringAsync())["EntityId"];
    }

    /// <summary>The words the pages' text operators show ("(word) Tj" in the FlateDecode streams), space-joined.</summary>
    private static string PdfText(byte[] pdf)
    {
        var text = new StringBuilder();
        // Latin1 maps each byte to one char and back, so the compressed bytes survive the regex
        // unchanged. The lazy group stops each stream at its own endstream.
        foreach (Match stream in Regex.Matches(Encoding.Latin1.GetString(pdf), @"/FlateDecode>>\s*stream\r?\n(.*?)endstream", RegexOptions.Singleline))
        {
            // FlateDecode data is zlib-wrapped, so ZLibStream inflates it directly.
            using var inflate = new ZLibStream(new MemoryStream(Encoding.Latin1.GetBytes(stream.Groups[1].Value)), CompressionMode.Decompress);
            // Matches a literal string directly before Tj, allowing backslash escapes such as \)
            // inside it. Text drawn any other way is not collected.
            foreach (Match word in Regex.Matches(new StreamReader(inflate, Encoding.Latin1).ReadToEnd(), @"\(((?:\\.|[^\\)])*)\) ?Tj"))
                text.Append(Regex.Replace(word.Groups[1].Value, @"\\(.)", "$1")).Append(' ');
        }
        return text.ToString();
    }

    [Fact]
    public async Task PageRendersItsViewAndScript()
    {
        var response = await (await User("keuangan1", 901)).GetAsync("/ENotaris/Keuangan");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        Assert.Contains("<div id=\"GridDiv\"></div>", html);
        Assert.Contains("/esm/Modules/ENotaris/Keuangan/KeuanganPage.js", html);
    }

    [Fact]
    public async Task DashboardSumsInvoicesPaymentsAndWriteOffsInTheMonthAndInARange()
    {
        var client = await User("keuangan2", 902);
        // The first day of the current month. Entries dated in this month feed the dashboard when
        // no range is given.
        var month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        await Create(client, 1, "1500000", month);
        await Create(client, 1, "250000", month.AddDays(1));
        await Create(client, 2, "1000000", month);
        await Create(client, 3, "100000", month);
        await Create(client, 1, "2000000", new DateTime(2024, 3, 5));
        await Create(client, 2, "500000", new DateTime(2024, 3, 20));
        await Create(client, 1, "9000000", new DateTime(2024, 4, 2));
        // Two entries of 1,500,000,000 sum to 3,000,000,000, which is beyond Int32's maximum of
        // 2,147,483,647. The expected total appears only if the sum is not held in an int.
        await Create(client, 1, "1500000000", new DateTime(2023, 1, 5));
        await Create(client, 1, "1500000000", new DateTime(2023, 1, 6));

        async Task<string[]> Cards(string url)
        {
            var html = await client.GetStringAsync(url);
            // Collects amount and count cards in page order. Amounts use dots as thousand
            // separators.
            return Regex.Matches(html, "dashboard-(?:amount|count)\">([^<]*)<").Select(x => x.Groups[1].Value).ToArray();
        }

        var cards = await Cards("/Keuangan/Dashboard/Index");
        // Month cards, traced: kind 1 is 1,500,000 + 250,000 = 1,750,000 over 2 entries; kind 2 is
        // 1,000,000 over 1; kind 3 is 100,000 over 1. The last pair is 1,750,000 − 1,000,000 −
        // 100,000 = 650,000, counted over all 4 entries.
        Assert.Equal(new[] { "Rp. 1.750.000", "2 transaksi", "Rp. 1.000.000", "1 transaksi", "Rp. 100.000", "1 transaksi",
            "Rp. 650.000", "4 transaksi" }, cards);
        // A start date with no end falls back to the current month, exactly as if no range were
        // given.
        Assert.Equal(cards, await Cards("/Keuangan/Dashboard/Index?tglMulai=2024-03-01"));
        Assert.Equal("Rp. 3.000.000.000", (await Cards("/Keuangan/Dashboard/Index?tglMulai=2023-01-01&tglBerakhir=2023-01-31"))[0]);
        // Within the range, 2,000,000 − 500,000 = 1,500,000 over 2 entries. The kind-1 entry dated
        // after the range's end is left out.
        Assert.Equal(new[] { "Rp. 2.000.000", "1 transaksi", "Rp. 500.000", "1 transaksi", "Rp. 0", "0 transaksi",
            "Rp. 1.500.000", "2 transaksi" }, await Cards("/Keuangan/Dashboard/Index?tglMulai=2024-03-01&tglBerakhir=2024-03-31"));
        // The range page also shows the payment amount in a table cell.
        Assert.Contains("Rp. 500.000</td>", await client.GetStringAsync("/Keuangan/Dashboard/Index?tglMulai=2024-03-01&tglBerakhir=2024-03-31"));
    }

    /// <summary>
    /// The media boxes are in PDF points: kertas 0 gives A4 and 1 gives A5, while model 1 swaps
    /// width and height for landscape.
    /// </summary>
    [Theory]
    [InlineData(0, 0, "595.276 841.89")]
    [InlineData(0, 1, "841.89 595.276")]
    [InlineData(1, 0, "419.528 595.276")]
    [InlineData(1, 1, "595.276 419.528")]
    public async Task EachPrintHoldsTheAmountAndTheClientOnThePaperOfTheSetting(int kertas, int model, string mediaBox)
    {
        var client = await User("keuangan1", 901);
        // INSERT IGNORE keeps rows from an earlier run. The UPDATE runs every time, so each case
        // sets both paper sizes and both models to its own values.
        AppFactory.Scalar("INSERT IGNORE INTO setting (Id, NamaNotaris, TenantId) VALUES (901, 'Kantor Uji', 901); " +
            "INSERT IGNORE INTO klien (Id, NmLengkap, DisplayName, NoWA, TenantId) VALUES (90101, 'Sari Wulandari', 'Sari Wulandari', '0811', 901); " +
            "INSERT IGNORE INTO lembar_kerja (IdLK, TenantId, NoOrder, TypeKlien, Klien, NmLK, Layanan, JenisPekerjaan, AktaPPAT, ProsesLainnya, " +
            "Legalisasi, AktaNotarisLain, AktaNotaris, PajakTitipan, Waarmerking, AktaPPATWilayah, TglOrder) " +
            "VALUES (90101, 901, 'LK-901', 1, 90101, 'Hibah', 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, NOW()); " +
            "UPDATE setting SET KertasTagihan=@k, KertasKwitansi=@k, MKertasTagihan=@m, MKertasKwitansi=@m WHERE Id=901",
            ("@k", kertas), ("@m", model));
        // extra links both entries to the seeded work order and client, whose name the prints
        // show.
        var idTagihan = await Create(client, 1, "3400000", DateTime.Today, ",\"IdLk\":90101,\"KlienId\":90101");
        var idBayar = await Create(client, 2, "1250000", DateTime.Today, ",\"IdLk\":90101,\"KlienId\":90101");
        // Adding a kind-2 entry writes a log_note row under this entry's id with the activity
        // Tambah Bayar.
        Assert.Equal("Tambah Bayar", AppFactory.Scalar("SELECT Aktivitas FROM log_note WHERE NmMenu='Keuangan' AND IdModul=@id", ("@id", idBayar)));

        async Task<string> Print(string url)
        {
            var response = await client.GetAsync(url);
            Assert.Equal("application/pdf", response.Content.Headers.ContentType?.MediaType);
            var pdf = await response.Content.ReadAsByteArrayAsync();
            // The first MediaBox in the file must match the case's paper: width, then height.
            Assert.Equal(mediaBox, Regex.Match(Encoding.Latin1.GetString(pdf), @"/MediaBox\[0 0 ([\d.]+ [\d.]+)\]").Groups[1].Value);
            return PdfText(pdf);
        }

        // The receipt takes its amount in words from the Terbilang query parameter and prints them
        // followed by "rupiah".
        var kwitansi = await Print($"/LembarKerja/Print/Kwitansi/Index?IdBayar={idBayar}&TenantId=901&Terbilang=Satu%20juta%20dua%20ratus%20lima%20puluh%20ribu");
        Assert.Contains("Sari Wulandari", kwitansi);
        // Receipts print "Rp" with a space, unlike the dashboard's "Rp." prefix.
        Assert.Contains("Rp 1.250.000", kwitansi);
        Assert.Contains("Satu juta dua ratus lima puluh ribu rupiah", kwitansi);

        var tagihan = await Print($"/LembarKerja/Print/SingleTagihan/Index?IdTagihan={idTagihan}&TenantId=901");
        Assert.Contains("Sari Wulandari", tagihan);
        Assert.Contains("3.400.000", tagihan);

        // The recap is found by work order id and number. It lists each entry as its kind label
        // followed by its Uraian.
        var rekap = await Print("/LembarKerja/Print/Tagihan/A4Portait?IdLk=90101&No=LK-901&TenantId=901");
        Assert.Contains("Sari Wulandari", rekap);
        Assert.Contains("Tagihan Entri 1", rekap);
        Assert.Contains("Bayar Entri 2", rekap);
        Assert.Contains("3.400.000", rekap);
    }

    [Fact]
    public async Task PrintsAreForTheUsersOwnOfficeWithFinanceRights()
    {
        var owner = await User("keuangan3", 903);
        AppFactory.Scalar("INSERT IGNORE INTO setting (Id, NamaNotaris, TenantId, KertasTagihan, KertasKwitansi, MKertasTagihan, MKertasKwitansi) " +
            "VALUES (903, 'Kantor Tiga', 903, 0, 0, 0, 0), (904, 'Kantor Empat', 904, 0, 0, 0, 0); " +
            "INSERT IGNORE INTO lembar_kerja (IdLK, TenantId, NoOrder, TypeKlien, Klien, NmLK, Layanan, JenisPekerjaan, AktaPPAT, ProsesLainnya, " +
            "Legalisasi, AktaNotarisLain, AktaNotaris, PajakTitipan, Waarmerking, AktaPPATWilayah, TglOrder) " +
            "VALUES (90301, 903, 'LK-903', 1, 1, 'Hibah', 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, NOW())");
        // A payment tied to tenant 903's work order; the same id is also given to the invoice
        // print.
        var id = await Create(owner, 2, "1000", DateTime.Today, ",\"IdLk\":90301");
        var urls = new[] { $"/LembarKerja/Print/Kwitansi/Index?IdBayar={id}&TenantId=903&Terbilang=Seribu",
            $"/LembarKerja/Print/SingleTagihan/Index?IdTagihan={id}&TenantId=903", "/LembarKerja/Print/Tagihan/A4Portait?IdLk=90301&No=LK-903&TenantId=903" };
        // Same tenant as the owner, but with no Keuangan permission.
        AppFactory.AddUser("tanpa_keuangan", "Rahasia#1", 903, 0, "Klien:View");
        var noRights = app.NewClient();
        await AppFactory.SignIn(noRights, "tanpa_keuangan", "Rahasia#1");
        var other = await User("keuangan4", 904);

        foreach (var url in urls)
        {
            Assert.Equal("application/pdf", (await owner.GetAsync(url)).Content.Headers.ContentType?.MediaType);
            // Missing finance rights give 403, while a user of another office gets 404.
            Assert.Equal(HttpStatusCode.Forbidden, (await noRights.GetAsync(url)).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await other.GetAsync(url)).StatusCode);
            // The 404 holds even when that user puts its own tenant in the URL, so the TenantId
            // parameter does not reach the other office's records.
            Assert.Equal(HttpStatusCode.NotFound, (await other.GetAsync(url.Replace("TenantId=903", "TenantId=904"))).StatusCode);
        }
    }
}
