/*
 * Calls the app's Services endpoints over HTTP as grids and dialogs do, as the tenant-1 admin and
 * as users created with another tenant or fewer rights. The All table drives the generic theories:
 * one row per endpoint gives the entity JSON to create, the field an update changes, the log note
 * menu and name, and whether its rows are tenant scoped. Services and TenantServices project All
 * into theory data, and the facts reuse its entities. Requests pass through J, which turns single
 * quotes into double quotes, then through Call, Create and Update, and stored results are checked
 * with SQL through AppFactory.Scalar. Each test deletes what it created.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using ClosedXML.Excel;

namespace SerenityInduk.Tests;

/// <summary>The Services/... endpoints over HTTP, as the grids and dialogs call them.</summary>
[Collection("app")]
public class ServiceTests(AppFactory app)
{
    /// <summary>
    /// Work order shared by several tests. The {0} slot takes the order number through string
    /// Replace, because the surrounding braces would break string.Format.
    /// </summary>
    private const string Order = "{'NoOrder':'{0}','TglOrder':'2026-01-15','TypeKlien':0,'Klien':1,'NmLk':'AJB Rumah','Layanan':1," +
        "'JenisPekerjaan':0,'AktaPpat':1,'ProsesLainnya':0,'Legalisasi':0,'AktaNotarisLain':0,'AktaNotaris':1,'PajakTitipan':0," +
        "'Waarmerking':0,'AktaPpatWilayah':0}";

    /// <summary>
    /// Lazy adds the second-tenant user only on the first Value, whichever test reads it first, and
    /// Value is that user's id. The user gets client, work-order, finance, partner and task rights.
    /// </summary>
    private static readonly Lazy<int> TenantTwoUser = new(() => AppFactory.AddUser("svc_t2", "Rahasia#2", 2, 0,
        "Klien:View", "Klien:Modify", "Klien:Delete", "Lembar Kerja:View", "Lembar Kerja:Modify", "Lembar Kerja:Delete",
        "Keuangan:View", "Keuangan:Modify", "Keuangan:Delete", "Partner:View", "Partner:Modify", "Partner:Delete", "Task:View", "Task:Modify"));

    // the entity a dialog creates, the field its update changes, the log note its endpoint writes, and whether
    // its handlers filter list, retrieve, update and delete by tenant
    private static readonly (string Service, string IdProperty, string Entity, string Field, string LogMenu, string LogName, bool TenantScoped)[] All =
    {
        ("ENotaris/Klien", "Id", "{'JenisKlien':0,'NmLengkap':'Budi','DisplayName':'Budi','NoWa':'0812'}", "DisplayName", "Pelanggan", "Pelanggan", true),
        ("ENotaris/KlienKeuangan", "Id", "{'NamaLk':'Bank A','Cabang':'Jaksel'}", "NamaLk", "Bank & Leasing", "Bank/Leasing", true),
        ("ENotaris/KlienPerusahaan", "Id", "{'JenisLembaga':1,'NmLembaga':'PT A'}", "NmLembaga", "Perusahaan", "Perusahaan", true),
        ("ENotaris/JenisDokumen", "Id", "{'NmDok':'Akta Lahir'}", "NmDok", null, null, false),
        ("ENotaris/Provinsi", "Kode", "{'Provinsi':'PROV X'}", "Provinsi", null, null, false),
        ("ENotaris/Kabkota", "Kode", "{'KabKota':'KAB X','KodeProvinsi':31}", "KabKota", null, null, false),
        ("ENotaris/Kecamatan", "Id", "{'Id':999001,'NamaKecamatan':'Kec','NamaAlt':'K','IdKabKota':3171,'IdProvinsi':31}", "NamaKecamatan", null, null, false),
        ("ENotaris/Template", "Id", "{'JenisAkta':1,'NmDokumen':'AJB','UserAkses':'1','File':'[]'}", "NmDokumen", "Template Akta", "Template Akta", false),
        ("JenisSertifTanah/JenisSertifTanah", "Id", "{'NmSertif':'SHM'}", "NmSertif", null, null, true),
        ("JenisPajak/JenisPajak", "Id", "{'NmPajak':'BPHTB'}", "NmPajak", null, null, true),
        ("ENotaris/KelengkapanDokumen", "Id", "{'IdLk':1,'Dokumen':'KTP'}", "Dokumen", null, null, true),
        ("MenuProses/MenuProses", "Id", "{'IdLk':1,'JenisProses':1,'HargaProses':'100'}", "HargaProses", null, null, true),
        ("MenuPajak/MenuPajak", "Id", "{'IdLk':1,'JenisPajak':1,'JmlPph':'100'}", "JmlPph", null, null, true),
        ("MenuSuratKeluar/MenuSuratKeluar", "Id", "{'IdLk':1,'JenisSurat':1,'TglSurat':'2026-02-01','NmSurat':'Covernote'}", "NmSurat", null, null, true),
        ("JenisProses/JenisProses", "Id", "{'NmProses':'Roya'}", "NmProses", null, null, true),
        ("ENotaris/TemplateLembarKerja", "Id", "{'NamaTemplate':'Std','AktaPpat':1,'ProsesLainnya':1,'Legalisasi':0,'AktaNotaris':1,'AktaNotarisLain':0,'PajakTititpan':1,'Waarmerking':0,'AktaPpatWilayah':0}", "NamaTemplate", null, null, false),
        ("ENotaris/JenisDokumenLk", "Id", "{'NmDok':'SPPT'}", "NmDok", null, null, false),
        ("JenisSkn/JenisSkn", "Id", "{'NmSkn':'Covernote'}", "NmSkn", null, null, true),
        ("ENotaris/MenuAkta", "Id", "{'IdLk':1,'TypeAkta':2,'JenisAkta':1,'HrgAkta':'900'}", "HrgAkta", null, null, false),
        ("ENotaris/LembarKerja", "IdLK", Order.Replace("{0}", "X-1"), "NmLk", "Lembar Kerja", "Lembar Kerja", false),
        ("ENotaris/LembarkerjaProgress", "Id", "{'IdLk':1,'Nama':'TTD'}", "Nama", null, null, true),
        ("ENotaris/LayananLk", "Id", "{'Layanan':'Hibah','TenantId':1}", "Layanan", null, null, false),
        ("ENotaris/JenisAkta", "Id", "{'TypeAkta':2,'NmAkta':'AJB'}", "NmAkta", null, null, true),
        ("ENotaris/Keuangan", "Id", "{'IdLk':1,'Tgl':'2026-01-20','Uraian':'DP','Jmlh':'5','Dk':2}", "Uraian", "Keuangan", "Bayar", false),
        ("ENotaris/KasBank", "Id", "{'JenisBank':0,'NmAkun':'Kas'}", "NmAkun", "Kas Dan Bank", "Kas Dan Bank", true),
        ("LogNote/LogNote", "Id", "{'IdModul':1,'NmMenu':'Manual','Aktivitas':'Catat','Type':'note'}", "Aktivitas", null, null, true),
        ("ENotaris/Partner", "Id", "{'NmLengkap':'Notaris B','NoTelp':'0811','Email':'b@n.id'}", "NmLengkap", "Partner", "Partner", true),
        ("ENotaris/ProfileNotaris", "Id", "{'NamaNotaris':'Kantor B','TenantId':1}", "NamaNotaris", "Setting", "Setting", false),
        ("ENotaris/Files", "Id", "{'NmFile':'Scan','IdModul':9,'NmMenu':'x','IdJenisFile':1,'Path':'[]'}", "NmFile", null, null, true),
        ("ENotaris/JenisFiles", "IdJenisFile", "{'NmJenis':'KTP'}", "NmJenis", null, null, true),
        ("ENotaris/Tasks", "Id", "{'Nama':'Telepon'}", "Nama", null, null, true),
    };

    /// <summary>
    /// Theory rows for every endpoint in All; the TenantScoped flag is not passed.
    /// </summary>
    public static IEnumerable<object[]> Services => All.Select(x => new object[] { x.Service, x.IdProperty, x.Entity, x.Field, x.LogMenu, x.LogName });

    /// <summary>
    /// Only the endpoints flagged TenantScoped, without the log columns.
    /// </summary>
    public static IEnumerable<object[]> TenantServices => All.Where(x => x.TenantScoped)
        .Select(x => new object[] { x.Service, x.IdProperty, x.Entity, x.Field });

    [Theory, MemberData(nameof(Services))]
    public async Task CreateListRetrieveUpdateDeleteWriteTheirLogNotes(string service, string idProperty, string entity, string field,
        string logMenu, string logName)
    {
        var client = await Client("admin", "Notaris#2026");
        var id = await Create(client, service, entity);

        var list = await Call(client, service + "/List", "{}");
        // List must include the new row, matched on the endpoint's id property: Kode for Provinsi
        // and Kabkota, IdLK for LembarKerja, IdJenisFile for JenisFiles.
        Assert.Contains(list.Body["Entities"].AsArray(), e => (int)e[idProperty] == id);
        var retrieved = await Call(client, service + "/Retrieve", "{'EntityId':" + id + "}");
        // Compares as text, so string and numeric fields are checked the same way.
        Assert.Equal(J(entity)[field].ToString(), retrieved.Body["Entity"][field].ToString());

        // Update returns the whole entity with the field suffixed " 2", so Retrieve must then show
        // 'PROV X 2' for Provinsi.
        Assert.Equal(HttpStatusCode.OK, (await Update(client, service, idProperty, id, entity, field)).Status);
        retrieved = await Call(client, service + "/Retrieve", "{'EntityId':" + id + "}");
        Assert.Equal(J(entity)[field] + " 2", retrieved.Body["Entity"][field].ToString());

        // The export is checked only for its spreadsheet content type here; its content is covered
        // by the Excel test below.
        var excel = await client.PostAsync("/Services/" + service + "/ListExcel", new StringContent("{}", Encoding.UTF8, "application/json"));
        Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", excel.Content.Headers.ContentType.MediaType);

        Assert.Equal(HttpStatusCode.OK, (await Call(client, service + "/Delete", "{'EntityId':" + id + "}")).Status);
        // After the delete, Retrieve answers with error code EntityNotFound.
        Assert.Equal("EntityNotFound", (string)(await Call(client, service + "/Retrieve", "{'EntityId':" + id + "}")).Body["Error"]["Code"]);
        // Endpoints with a log menu must have written exactly three notes for this row, by user 1
        // in tenant 1, in id order. Each is Tambah, Edit or Hapus followed by the log name, e.g.
        // 'Tambah Bayar' for Keuangan.
        if (logMenu != null)
            Assert.Equal($"Tambah {logName}|Edit {logName}|Hapus {logName}", AppFactory.Scalar("SELECT GROUP_CONCAT(aktivitas ORDER BY id SEPARATOR '|') " +
                "FROM log_note WHERE nmMenu=@m AND idModul=@id AND userId=1 AND TenantId=1", ("@m", logMenu), ("@id", id)));
    }

    [Theory, MemberData(nameof(TenantServices))]
    public async Task AnotherTenantNeitherListsRetrievesUpdatesNorDeletes(string service, string idProperty, string entity, string field)
    {
        var admin = await Client("admin", "Notaris#2026");
        var id = await Create(admin, service, entity);
        // Reading Value makes sure the second-tenant user exists before signing in as it; its id
        // is needed for the log note check.
        var userId = TenantTwoUser.Value;
        var other = await Client("svc_t2", "Rahasia#2");

        // The other tenant must not see the row in List, gets BadRequest on Retrieve, and any
        // non-OK status counts as refusal for Update and Delete.
        Assert.DoesNotContain((await Call(other, service + "/List", "{}")).Body["Entities"].AsArray(), e => (int)e[idProperty] == id);
        Assert.Equal(HttpStatusCode.BadRequest, (await Call(other, service + "/Retrieve", "{'EntityId':" + id + "}")).Status);
        Assert.NotEqual(HttpStatusCode.OK, (await Update(other, service, idProperty, id, entity, field)).Status);
        Assert.NotEqual(HttpStatusCode.OK, (await Call(other, service + "/Delete", "{'EntityId':" + id + "}")).Status);

        // The admin still reads the original field value, so the refused update changed nothing.
        var stored = await Call(admin, service + "/Retrieve", "{'EntityId':" + id + "}");
        Assert.Equal(J(entity)[field].ToString(), stored.Body["Entity"][field].ToString());
        // The user is shared across tests, so this proves none of its refused calls in any test so
        // far wrote a log note.
        Assert.Equal(0L, AppFactory.Scalar("SELECT COUNT(*) FROM log_note WHERE userId=@u", ("@u", userId)));
        await Call(admin, service + "/Delete", "{'EntityId':" + id + "}");
    }

    // each row's own lookup, by the service that creates its rows
    private static readonly (string Service, string Key)[] RowLookups =
    {
        ("ENotaris/KlienKeuangan", "eNotaris.KlienKeuangan"), ("ENotaris/KlienPerusahaan", "eNotaris.KlienPerusahaan"),
        ("ENotaris/JenisAkta", "ENotaris.JenisAkta"), ("JenisPajak/JenisPajak", "JenisPajak.JenisPajak"), ("JenisProses/JenisProses", "JenisProses.JenisProses"),
        ("JenisSkn/JenisSkn", "JenisSkn.JenisSkn"), ("ENotaris/KasBank", "ENotaris.KasBank"), ("ENotaris/Keuangan", "ENotaris.Keuangan"),
        ("ENotaris/LembarKerja", "ENotaris.LembarKerja"), ("ENotaris/LembarkerjaProgress", "ENotaris.LembarkerjaProgress"),
        ("ENotaris/MenuAkta", "ENotaris.MenuAkta"), ("MenuPajak/MenuPajak", "MenuPajak.MenuPajak"), ("MenuProses/MenuProses", "MenuProses.MenuProses"),
        ("MenuSuratKeluar/MenuSuratKeluar", "MenuSuratKeluar.MenuSuratKeluar"), ("ENotaris/TemplateLembarKerja", "ENotaris.TemplateLembarKerja"),
        ("ENotaris/Partner", "ENotaris.Partner"), ("ENotaris/ProfileNotaris", "ENotaris.ProfileNotaris"), ("ENotaris/Tasks", "ENotaris.Tasks"),
        ("ENotaris/Files", "eNotaris.FilesRow"), ("ENotaris/JenisFiles", "ENotaris.JenisFiles"),
    };

    [Fact]
    public async Task RowLookupsListOnlyTheCallersTenant()
    {
        var admin = await Client("admin", "Notaris#2026");
        // ToString only forces the Lazy user into existence; the result is discarded.
        TenantTwoUser.Value.ToString();
        var other = await Client("svc_t2", "Rahasia#2");
        foreach (var (service, key) in RowLookups)
        {
            // Reuses the entity from All. The work-order number X-1 becomes X-L so it differs from
            // the one the CRUD theory creates.
            var x = All.Single(a => a.Service == service);
            var id = await Create(admin, service, x.Entity.Replace("X-1", "X-L"));
            // Reads the ids from the lookup script's Items under the endpoint's id property, as
            // nullable ints so an item without that property yields null instead of throwing.
            async Task<IEnumerable<int?>> Ids(HttpClient client) =>
                JsonNode.Parse(await client.GetStringAsync("/DynamicData/Lookup." + key))["Items"].AsArray().Select(i => (int?)i[x.IdProperty]);

            // The new row must appear in the admin's lookup and be absent from the other tenant's.
            Assert.Contains(id, await Ids(admin));
            Assert.DoesNotContain(id, await Ids(other));
            await Call(admin, service + "/Delete", "{'EntityId':" + id + "}");
        }
    }

    [Fact]
    public async Task UserWithoutThePermissionIsRefused()
    {
        var admin = await Client("admin", "Notaris#2026");
        // A tenant-1 user holding only Klien:View.
        AppFactory.AddUser("svc_view", "Rahasia#2", 1, 0, "Klien:View");
        var viewer = await Client("svc_view", "Rahasia#2");
        var id = await Create(admin, "ENotaris/Klien", All[0].Entity);

        // View is enough for Retrieve; Create, Update and Delete must each answer Forbidden with
        // code AccessDenied.
        Assert.Equal(HttpStatusCode.OK, (await Call(viewer, "ENotaris/Klien/Retrieve", "{'EntityId':" + id + "}")).Status);
        foreach (var (method, request) in new[] { ("Create", "{'Entity':{'NmLengkap':'X','NoWa':'1'}}"),
            ("Update", "{'EntityId':" + id + ",'Entity':{'NmLengkap':'X'}}"), ("Delete", "{'EntityId':" + id + "}") })
        {
            var refused = await Call(viewer, "ENotaris/Klien/" + method, request);
            Assert.Equal(HttpStatusCode.Forbidden, refused.Status);
            Assert.Equal("AccessDenied", (string)refused.Body["Error"]["Code"]);
        }
        // Without work-order rights, the work-order list and each of these lookup scripts are
        // refused as well.
        Assert.Equal(HttpStatusCode.Forbidden, (await Call(viewer, "ENotaris/LembarKerja/List", "{}")).Status);
        foreach (var key in new[] { "ENotaris.KasBank", "ENotaris.Keuangan", "ENotaris.MenuAkta", "MenuPajak.MenuPajak", "MenuProses.MenuProses",
            "MenuSuratKeluar.MenuSuratKeluar", "ENotaris.TemplateLembarKerja" })
            Assert.Equal(HttpStatusCode.Forbidden, (await viewer.GetAsync("/DynamicData/Lookup." + key)).StatusCode);
        // A client that never signed in gets code NotLoggedIn.
        Assert.Equal("NotLoggedIn", (string)(await Call(app.NewClient(), "ENotaris/Klien/List", "{}")).Body["Error"]["Code"]);
        // The refused update left the stored name as created.
        Assert.Equal("Budi", (string)(await Call(admin, "ENotaris/Klien/Retrieve", "{'EntityId':" + id + "}")).Body["Entity"]["NmLengkap"]);
        await Call(admin, "ENotaris/Klien/Delete", "{'EntityId':" + id + "}");
    }

    [Fact]
    public async Task AnotherTenantDeletesNeitherAWorkOrderTemplateNorAService()
    {
        var admin = await Client("admin", "Notaris#2026");
        TenantTwoUser.Value.ToString();
        var other = await Client("svc_t2", "Rahasia#2");
        // These two endpoints are not tenant scoped in All, so the generic tenant theory skips
        // them, yet another tenant's delete must still fail.
        foreach (var x in All.Where(x => x.Service is "ENotaris/TemplateLembarKerja" or "ENotaris/LayananLk"))
        {
            var id = await Create(admin, x.Service, x.Entity);
            Assert.NotEqual(HttpStatusCode.OK, (await Call(other, x.Service + "/Delete", "{'EntityId':" + id + "}")).Status);
            // The admin can still retrieve the row, so the refused delete removed nothing.
            Assert.Equal(HttpStatusCode.OK, (await Call(admin, x.Service + "/Retrieve", "{'EntityId':" + id + "}")).Status);
            await Call(admin, x.Service + "/Delete", "{'EntityId':" + id + "}");
        }
    }

    [Fact]
    public async Task FileAndFileTypeUpdatesKeepTheirTenantAndCreator()
    {
        var client = await Client("admin", "Notaris#2026");
        // Each entry names the endpoint, its table and its id column, since JenisFiles keys on
        // IdJenisFile.
        foreach (var (service, table, idColumn) in new[] { ("ENotaris/Files", "files", "Id"), ("ENotaris/JenisFiles", "jenis_files", "IdJenisFile") })
        {
            var x = All.Single(a => a.Service == service);
            var id = await Create(client, service, x.Entity);
            // Sends the created entity back with TenantId 2 and BuatOleh 5. The update must
            // succeed yet leave tenant 1, and for files also creator 1, in the table.
            var moved = J(x.Entity);
            moved[x.IdProperty] = id;
            moved["TenantId"] = 2;
            moved["BuatOleh"] = 5;
            Assert.Equal(HttpStatusCode.OK, (await Call(client, service + "/Update", new JsonObject { ["EntityId"] = id, ["Entity"] = moved }.ToJsonString())).Status);
            Assert.Equal(1, Convert.ToInt32(AppFactory.Scalar($"SELECT TenantId FROM {table} WHERE {idColumn}=@id", ("@id", id))));
            if (table == "files")
                Assert.Equal(1, Convert.ToInt32(AppFactory.Scalar("SELECT BuatOleh FROM files WHERE Id=@id", ("@id", id))));
            await Call(client, service + "/Delete", "{'EntityId':" + id + "}");
        }
    }

    [Fact]
    public async Task EmptyRequiredFieldIsValidationErrorAndLeavesNoLogNote()
    {
        var client = await Client("admin", "Notaris#2026");
        // An empty required name is refused with BadRequest, code Validation and the field name as
        // Arguments; KasBank without NmAkun names NmAkun the same way.
        var refused = await Call(client, "ENotaris/Klien/Create", "{'Entity':{'NmLengkap':'','NoWa':'0812'}}");
        Assert.Equal(HttpStatusCode.BadRequest, refused.Status);
        Assert.Equal("Validation", (string)refused.Body["Error"]["Code"]);
        Assert.Equal("NmLengkap", (string)refused.Body["Error"]["Arguments"]);
        Assert.Equal("NmAkun", (string)(await Call(client, "ENotaris/KasBank/Create", "{'Entity':{'JenisBank':0}}")).Body["Error"]["Arguments"]);

        var id = await Create(client, "ENotaris/Klien", "{'NmLengkap':'Budi','NoWa':'0812'}");
        // Counts every note before the failing update, so equal counts afterwards show that a
        // whitespace-only NoWa wrote no note.
        var logs = AppFactory.Scalar("SELECT COUNT(*) FROM log_note");
        Assert.Equal(HttpStatusCode.BadRequest, (await Call(client, "ENotaris/Klien/Update", "{'EntityId':" + id + ",'Entity':{'Id':" + id + ",'NoWa':' '}}")).Status);
        Assert.Equal(logs, AppFactory.Scalar("SELECT COUNT(*) FROM log_note"));
        // The refused update also left the stored number untouched.
        Assert.Equal("0812", AppFactory.Scalar("SELECT NoWA FROM klien WHERE Id=@id", ("@id", id)));
        await Call(client, "ENotaris/Klien/Delete", "{'EntityId':" + id + "}");
    }

    [Fact]
    public async Task BankClientSavedWithAnEmptyBranchIsNamedWithoutIt()
    {
        var client = await Client("admin", "Notaris#2026");
        // With an empty branch, the stored DisplayLK must be exactly the NamaLk value.
        var id = await Create(client, "ENotaris/KlienKeuangan", "{'NamaLk':'Adira','Cabang':''}");
        Assert.Equal("Adira", AppFactory.Scalar("SELECT DisplayLK FROM klien_keuangan WHERE Id=@id", ("@id", id)));
    }

    [Fact]
    public async Task MasterDetailSaveInsertsUpdatesAndRemovesDetailRows()
    {
        var client = await Client("admin", "Notaris#2026");
        // Builds a work order with four detail lists: two PPAT deeds, one notary deed, one finance
        // line and one file.
        var order = J(Order.Replace("{0}", "X-2"));
        order["FormAktaPPAT"] = J("[{'JenisAkta':1,'HrgAkta':'500'},{'JenisAkta':1,'HrgAkta':'600'}]");
        order["FormNotaris"] = J("[{'JenisAkta':2,'HrgAkta':'700'}]");
        order["FormKeuangan"] = J("[{'Tgl':'2026-01-15','Uraian':'Tagihan','Jmlh':'1000','Dk':1}]");
        order["FormFile"] = J("[{'NmFile':'Scan','IdJenisFile':1,'Path':'[]'}]");
        var id = await Create(client, "ENotaris/LembarKerja", order.ToJsonString());

        var entity = (await Call(client, "ENotaris/LembarKerja/Retrieve", "{'EntityId':" + id + "}")).Body["Entity"];
        // Retrieve returns each detail list. Finance lines get tenant 1 and files get NmMenu
        // lembar_kerja, though the request sent neither.
        Assert.Equal(new[] { "500", "600" }, entity["FormAktaPPAT"].AsArray().Select(x => (string)x["HrgAkta"]));
        Assert.Equal("700", (string)entity["FormNotaris"][0]["HrgAkta"]);
        Assert.Equal(1, (int)entity["FormKeuangan"][0]["TenantId"]);
        Assert.Equal("lembar_kerja", (string)entity["FormFile"][0]["NmMenu"]);

        // Keeps the first PPAT row by its Id with a new price, drops the second, adds a row
        // without an Id and empties the notary list.
        var kept = entity["FormAktaPPAT"][0].DeepClone();
        kept["HrgAkta"] = "550";
        entity["FormAktaPPAT"] = new JsonArray(kept, J("{'JenisAkta':1,'HrgAkta':'800'}"));
        entity["FormNotaris"] = new JsonArray();
        Assert.Equal(HttpStatusCode.OK, (await Call(client, "ENotaris/LembarKerja/Update",
            new JsonObject { ["EntityId"] = id, ["Entity"] = entity.DeepClone() }.ToJsonString())).Status);
        // PPAT and notary deeds share menu_akta, so emptying the notary list must leave only the
        // two PPAT rows, both with TypeAkta 0, in Id order.
        Assert.Equal("0:550|0:800", AppFactory.Scalar("SELECT GROUP_CONCAT(CONCAT(TypeAkta, ':', HrgAkta) ORDER BY Id SEPARATOR '|') " +
            "FROM menu_akta WHERE IdLk=@id", ("@id", id)));
        // The smallest remaining Id is the kept row's, so it was updated in place rather than
        // deleted and reinserted.
        Assert.Equal((int)kept["Id"], Convert.ToInt32(AppFactory.Scalar("SELECT MIN(Id) FROM menu_akta WHERE IdLk=@id", ("@id", id))));
        // The finance line was sent back unchanged and must still exist once.
        Assert.Equal(1L, AppFactory.Scalar("SELECT COUNT(*) FROM keuangan WHERE IdLk=@id", ("@id", id)));

        await Call(client, "ENotaris/LembarKerja/Delete", "{'EntityId':" + id + "}");
        // Deleting the order must also remove its deeds, finance lines and attached files.
        Assert.Equal(0L, Convert.ToInt64(AppFactory.Scalar("SELECT (SELECT COUNT(*) FROM menu_akta WHERE IdLk=@id) + (SELECT COUNT(*) FROM keuangan WHERE IdLk=@id) + " +
            "(SELECT COUNT(*) FROM files WHERE IdModul=@id AND NmMenu='lembar_kerja')", ("@id", id))));
    }

    [Fact]
    public async Task QuickSearchSortAndPaging()
    {
        var client = await Client("admin", "Notaris#2026");
        var ids = new List<int>();
        foreach (var name in new[] { "Cari Satu", "Cari Dua", "Lain" })
            ids.Add(await Create(client, "ENotaris/Klien", "{'NmLengkap':'" + name + "','DisplayName':'" + name + "','NoWa':'1'}"));

        // 'cari' matches two of the three clients regardless of case, and TotalCount counts both.
        // Sorted by DisplayName descending the order is Cari Satu, Cari Dua, so Skip 1 with Take 1
        // returns Cari Dua.
        var page = await Call(client, "ENotaris/Klien/List", "{'ContainsText':'cari','Sort':['DisplayName DESC'],'Skip':1,'Take':1}");
        Assert.Equal(2, (int)page.Body["TotalCount"]);
        Assert.Equal("Cari Dua", (string)Assert.Single(page.Body["Entities"].AsArray())["DisplayName"]);
        // Without Skip, the same query returns the first of the two, Cari Satu.
        page = await Call(client, "ENotaris/Klien/List", "{'ContainsText':'cari','Sort':['DisplayName DESC'],'Take':1}");
        Assert.Equal("Cari Satu", (string)Assert.Single(page.Body["Entities"].AsArray())["DisplayName"]);

        foreach (var id in ids)
            await Call(client, "ENotaris/Klien/Delete", "{'EntityId':" + id + "}");
    }

    [Fact]
    public async Task ExcelExportCarriesColumnHeadersAndRows()
    {
        var client = await Client("admin", "Notaris#2026");
        var id = await Create(client, "ENotaris/Klien", "{'JenisKlien':2,'NmLengkap':'Ekspor','DisplayName':'Ekspor','NoWa':'0813','Email':'e@x.id','KodeProvinsi':31,'KodeKota':3171}");

        // IncludeColumns sets which columns are exported and in what order; the header row shows
        // their titles.
        var response = await client.PostAsync("/Services/ENotaris/Klien/ListExcel", new StringContent(J(
            "{'ContainsText':'Ekspor','IncludeColumns':['DisplayName','JenisKlien','NoWa','Email','Provinsi','KabKota']}").ToJsonString(),
            Encoding.UTF8, "application/json"));
        Assert.StartsWith("KlienList_", response.Content.Headers.ContentDisposition.FileName);
        using var workbook = new XLWorkbook(await response.Content.ReadAsStreamAsync());
        var sheet = workbook.Worksheets.First();
        Assert.Equal(new[] { "Nama", "Kategori", "No Telepon", "Email", "Provinsi", "Kab/Kota" }, sheet.Row(1).CellsUsed().Select(c => c.GetString()));
        // The export shows JenisKlien 2 as Perusahaan and turns the province and city codes into
        // their names.
        Assert.Equal(new[] { "Ekspor", "Perusahaan", "0813", "e@x.id", "DKI JAKARTA", "KOTA JAKARTA SELATAN" }, sheet.Row(2).Cells(1, 6).Select(c => c.GetString()));
        // An empty third row means the search matched only this client.
        Assert.True(sheet.Row(3).IsEmpty());
        await Call(client, "ENotaris/Klien/Delete", "{'EntityId':" + id + "}");
    }

    [Fact]
    public async Task NextOrderNumberFollowsTheTenantsLastOne()
    {
        var admin = await Client("admin", "Notaris#2026");
        TenantTwoUser.Value.ToString();
        var other = await Client("svc_t2", "Rahasia#2");
        // Serial is Prefix followed by Number padded to four digits, making the full length 10;
        // e.g. Number 7 gives NO20260007.
        var request = "{'Prefix':'NO2026','Length':10}";

        var first = await Call(admin, "ENotaris/LembarKerja/GetNextNumber", request);
        Assert.Equal("NO2026" + ((int)first.Body["Number"]).ToString("0000"), (string)first.Body["Serial"]);
        var id = await Create(admin, "ENotaris/LembarKerja", Order.Replace("{0}", (string)first.Body["Serial"]));
        // The other tenant's order takes number 9000. That must not move tenant 1's counter, but
        // it must make 9001 the other tenant's next number.
        var otherId = await Create(other, "ENotaris/LembarKerja", Order.Replace("{0}", "NO20269000"));

        var next = await Call(admin, "ENotaris/LembarKerja/GetNextNumber", request);
        Assert.Equal((int)first.Body["Number"] + 1, (int)next.Body["Number"]);
        Assert.Equal(9001, (int)(await Call(other, "ENotaris/LembarKerja/GetNextNumber", request)).Body["Number"]);
        await Call(admin, "ENotaris/LembarKerja/Delete", "{'EntityId':" + id + "}");
        await Call(other, "ENotaris/LembarKerja/Delete", "{'EntityId':" + otherId + "}");
    }

    [Fact]
    public async Task UploadMovesUnderTheTenantsFolderAndDownloadsByteForByte()
    {
        var client = await Client("admin", "Notaris#2026");
        // Random bytes followed by 0, 255, LF and CR, so any text handling of the upload would
        // change the content.
        var bytes = Guid.NewGuid().ToByteArray().Concat(new byte[] { 0, 255, 10, 13 }).ToArray();
        var name = "Akta " + Guid.NewGuid().ToString("N") + ".docx";
        var form = new MultipartFormDataContent { { new ByteArrayContent(bytes), "file", name } };
        // TemporaryUpload answers with a temporary/ path and the byte count it received.
        var upload = JsonNode.Parse(await (await client.PostAsync("/File/TemporaryUpload", form)).Content.ReadAsStringAsync());
        Assert.StartsWith("temporary/", (string)upload["TemporaryFile"]);
        Assert.Equal(bytes.Length, (int)upload["Size"]);

        // The File field holds a JSON array of Filename and OriginalName entries; saving the
        // template moves the temporary file into place.
        var file = new JsonArray(new JsonObject { ["Filename"] = (string)upload["TemporaryFile"], ["OriginalName"] = name });
        var id = await Create(client, "ENotaris/Template", new JsonObject { ["JenisAkta"] = 1, ["NmDokumen"] = "Upload",
            ["UserAkses"] = "1", ["File"] = file }.ToJsonString());

        var stored = JsonNode.Parse((string)AppFactory.Scalar("SELECT File FROM template WHERE Id=@id", ("@id", id)));
        // The stored name is the tenant id, then BerkasTemplate, then the original file name.
        Assert.Equal("1/BerkasTemplate/" + name, (string)stored[0]["Filename"]);
        // Escapes the name, which contains a space, but restores the slashes so the folder
        // segments stay in the path.
        Assert.Equal(bytes, await client.GetByteArrayAsync("/upload/" + Uri.EscapeDataString((string)stored[0]["Filename"]).Replace("%2F", "/")));
        // A client that is not signed in is redirected instead of being sent the file.
        Assert.Equal(HttpStatusCode.Redirect, (await app.NewClient().GetAsync("/upload/" + stored[0]["Filename"])).StatusCode);

        await Call(client, "ENotaris/Template/Delete", "{'EntityId':" + id + "}");
        // Removes the moved file from disk directly after deleting the row.
        File.Delete(Path.Combine(Serenity.Web.UploadStorage.Root(app.Services), "1", "BerkasTemplate", name));
    }

    private async Task<HttpClient> Client(string username, string password)
    {
        var client = app.NewClient();
        await AppFactory.SignIn(client, username, password);
        return client;
    }

    /// <summary>Single quotes in the JSON text stand for double quotes.</summary>
    private static JsonNode J(string json) => JsonNode.Parse(json.Replace('\'', '"'));

    /// <summary>
    /// Every request passes through J, so a single quote anywhere in the text, values included,
    /// becomes a double quote.
    /// </summary>
    private static async Task<(HttpStatusCode Status, JsonNode Body)> Call(HttpClient client, string service, string json)
    {
        var response = await client.PostAsync("/Services/" + service, new StringContent(J(json).ToJsonString(), Encoding.UTF8, "application/json"));
        return (response.StatusCode, JsonNode.Parse(await response.Content.ReadAsStringAsync()));
    }

    /// <summary>
    /// Fails with the reply body as the message when the create is not OK, and otherwise returns
    /// EntityId.
    /// </summary>
    private static async Task<int> Create(HttpClient client, string service, string entity)
    {
        var created = await Call(client, service + "/Create", "{'Entity':" + entity + "}");
        Assert.True(created.Status == HttpStatusCode.OK, created.Body?.ToJsonString());
        return (int)created.Body["EntityId"];
    }

    /// <summary>Sends the whole entity back, as the dialog does, with the field changed to its value + " 2".</summary>
    private static Task<(HttpStatusCode Status, JsonNode Body)> Update(HttpClient client, string service, string idProperty, int id, string entity, string field)
    {
        var changed = J(entity);
        // Concatenation uses the node's text, so 'PROV X' becomes 'PROV X 2'.
        changed[field] = changed[field] + " 2";
        // Also sets the entity's own id property, as a dialog sends it, e.g. IdLK for work orders.
        changed[idProperty] = id;
        return Call(client, service + "/Update", new JsonObject { ["EntityId"] = id, ["Entity"] = changed }.ToJsonString());
    }
}
