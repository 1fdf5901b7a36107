/*
 * Checks, as the admin, that eleven office reference pages render their grid and page script. It
 * also checks that their column and form metadata carry the expected editors and formatters. The
 * second theory reads a compact expectation string and compares each value with its text in the
 * field's item.
 */
using System.Net;
using System.Text.Json;

namespace SerenityInduk.Tests;

[Collection("app")]
public class OfficePagesTests(AppFactory app)
{
    private async Task<HttpClient> Admin()
    {
        var client = app.NewClient();
        await AppFactory.SignIn(client, "admin", "Notaris#2026");
        return client;
    }

    [Theory]
    [InlineData("/ENotaris/JenisDokumenLk", "JenisDokumenLk")]
    [InlineData("/ENotaris/JenisAkta", "JenisAkta")]
    [InlineData("/ENotaris/JenisPajak", "JenisPajak")]
    [InlineData("/ENotaris/JenisProses", "JenisProses")]
    [InlineData("/ENotaris/JenisSertifTanah", "JenisSertifTanah")]
    [InlineData("/ENotaris/JenisSkn", "JenisSkn")]
    [InlineData("/ENotaris/JenisFiles", "JenisFiles")]
    [InlineData("/ENotaris/Keuangan/KasBank", "KasBank")]
    [InlineData("/ENotaris/TemplateLembarKerja", "TemplateLembarKerja")]
    [InlineData("/ENotaris/Tasks", "Tasks")]
    [InlineData("/ENotaris/AktivitasUser", "LogNote")]
    public async Task PageRendersItsViewAndScript(string route, string folder)
    {
        var response = await (await Admin()).GetAsync(route);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var html = await response.Content.ReadAsStringAsync();
        Assert.Contains("<div id=\"GridDiv\"></div>", html);
        // The folder is passed separately because the module folder can differ from the route, as
        // AktivitasUser shows with LogNote.
        Assert.Contains($"/esm/Modules/ENotaris/{folder}/{folder}Page.js", html);
    }

    /// <summary>expected: "path=value;..." where path walks the field's item (e.g. editorParams.enumKey).</summary>
    [Theory]
    [InlineData("Columns.ENotaris.JenisDokumenLk", "TglBuat", "formatterType=Serenity.Klien.TglFormatter;formatterParams.withTime=true")]
    [InlineData("Columns.ENotaris.JenisAkta", "TypeAkta", "formatterType=Enum;formatterParams.enumKey=eNotaris.MenuAktaEnum;quickFilter=true")]
    [InlineData("Form.ENotaris.JenisAkta", "TypeAkta", "editorType=Enum;editorParams.enumKey=eNotaris.MenuAktaEnum;required=true")]
    [InlineData("Columns.ENotaris.KasBank", "JenisBank", "formatterType=Enum;formatterParams.enumKey=eNotaris.JenisKasBankEnum")]
    [InlineData("Form.ENotaris.KasBank", "DisplayNm", "visible=false")]
    [InlineData("Columns.ENotaris.TemplateLembarKerja", "PajakTititpan", "formatterType=Enum;formatterParams.enumKey=eNotaris.yaTidakEnum")]
    [InlineData("Form.ENotaris.TemplateLembarKerja", "AktaPpat", "editorType=RadioButton;editorParams.enumKey=eNotaris.yaTidakEnum;defaultValue=0;required=true")]
    [InlineData("Columns.LogNote.LogNote", "Comment", "formatterType=Serenity.LembarKerja.HtmlFormatter")]
    [InlineData("Columns.LogNote.LogNote", "UserId", "formatterType=Serenity.Klien.UserFormatter;editorParams.lookupKey=eNotaris.UserLookup;quickFilter=true")]
    [InlineData("Form.LogNote.LogNote", "Tgl", "editorType=Serenity.Klien.CustomDateTimeEditor;readOnly=true")]
    [InlineData("Form.LogNote.LogNote", "Comment", "editorType=HtmlNoteContent;editorParams.rows=3;readOnly=true")]
    public async Task ColumnsAndFormsCarryTheEditorsAndFormattersOfTheirCSharp(string key, string field, string expected)
    {
        var response = await (await Admin()).GetAsync("/DynamicData/" + key);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var item = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement.GetProperty("items")
            .EnumerateArray().Single(x => x.GetProperty("name").GetString() == field);
        // Pairs are split on ';' and each pair on '='. For example,
        // "editorParams.enumKey=eNotaris.MenuAktaEnum" gives the path editorParams then enumKey
        // and the expected text eNotaris.MenuAktaEnum.
        foreach (var pair in expected.Split(';').Select(x => x.Split('=')))
        {
            // Walks the path with GetProperty, which throws when a property is missing, failing
            // the case.
            var value = pair[0].Split('.').Aggregate(item, (element, name) => element.GetProperty(name));
            // Strings are compared by value, and numbers and booleans by their raw JSON text. This
            // is why true and 0 are written unquoted in the data.
            Assert.Equal(pair[1], value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText());
        }
    }
}
