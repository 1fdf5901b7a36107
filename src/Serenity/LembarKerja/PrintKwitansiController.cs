/*
 * Builds a payment receipt PDF with FastReport for one Keuangan record. It first checks that the
 * requested tenant and payment belong to the signed-in user. It then picks one of four templates
 * from the tenant's notary profile and points the template's data connection at the application
 * database. Finally it fills the report parameters and returns the exported PDF as a download.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.ProfileNotaris;
using Serenity.Web.Modules.eNotaris.KertasEnum;
using System;
using System.Data.Common;
using System.IO;
using FastReport.Data;
using FastReport.Export.PdfSimple;
using FastReport.Utils;
using FastReport.Web;
using MySql.Data.MySqlClient;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;

namespace Serenity.LembarKerja
{
    [Route("LembarKerja/Print/Kwitansi/[action]")]
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Web.PageAuthorize(typeof(KeuanganRow))]
    [SerenityInduk.Membership.Pages.LoginLimit]
    public class PrintKwitansiController : Controller
    {
        [HttpGet]
        public ActionResult Index([FromServices] ITwoLevelCache cache, [FromServices] ISqlConnections sqlConnections, [FromServices] IUserRetrieveService userRetriever, string IdBayar, string TenantId, string Terbilang)
        {
            WebReport wr = new WebReport();

            // Registering the MySQL connection type before Report.Load lets a template that
            // declares this type be read.
            RegisteredObjects.AddConnection(typeof(MySqlDataConnection));
            using (var connection = sqlConnections.NewFor<ProfileNotarisRow>())
            {
                // Only a payment of the signed-in user's own office is printed.
                var tenantId = User.GetUserDefinition<SerenityInduk.UserDefinition>(userRetriever).TenantId;
                // TenantId is compared as text, so "07" does not match tenant 7. When TenantId
                // does match, a non-numeric IdBayar throws from int.Parse before the count runs.
                if (TenantId != tenantId.ToString() || connection.Count<KeuanganRow>(KeuanganRow.Fields.Id == int.Parse(IdBayar) & KeuanganRow.Fields.TenantId == tenantId) == 0)
                    return NotFound();
                var profile = connection.ById<ProfileNotarisRow>(TenantId);
                // KertasKwitansi Portrait selects the A4 templates and Landscape selects the A5
                // ones; MKertasKwitansi then picks the portrait or landscape layout. Only these
                // four pairs load a template.
                if(profile.KertasKwitansi == KertasEnum.Portrait)
                {
                    if (profile.MKertasKwitansi == ModelKertasEnum.ModelPortrait)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "PembayaranA4Portait.frx"));
                    }else if (profile.MKertasKwitansi == ModelKertasEnum.ModelLandscape)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "PembayaranA4Landscape.frx"));
                    }
                }else if(profile.KertasKwitansi == KertasEnum.Landscape)
                {
                    if (profile.MKertasKwitansi == ModelKertasEnum.ModelPortrait)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "PembayaranA5Portait.frx"));
                    }else if(profile.MKertasKwitansi == ModelKertasEnum.ModelLandscape)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "PembayaranA5Landscape.frx"));
                    }
                }
            }
            // Overrides the first connection stored in the template with the eNotaris connection
            // string, so Prepare queries this application's database.
            wr.Report.Dictionary.Connections[0].ConnectionString = sqlConnections.TryGetConnectionString("eNotaris").ConnectionString;
            // The parameters must be set before Prepare, which runs the template's queries using
            // IdBayar and prints Terbilang as passed in.
            wr.Report.SetParameterValue("IdBayar", int.Parse(IdBayar));
            wr.Report.SetParameterValue("Terbilang", Terbilang);
            wr.Report.Prepare();

            using (var stream = new MemoryStream())
            {
                PDFSimpleExport pdfExport = new PDFSimpleExport();
                pdfExport.Export(wr.Report, stream);
                stream.Flush();
                // The built name contains no dot, so GetFileNameWithoutExtension leaves it
                // unchanged before .pdf is appended. The date is the server's local date.
                return File(stream.ToArray(), "application/pdf",
                    Path.GetFileNameWithoutExtension("Kwitansi_" + DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");
            }

        }
    }
}
