/*
 * Builds a PDF with FastReport for one Keuangan record identified by IdTagihan. The requested
 * tenant and record are first checked against the signed-in user's tenant. The tenant's notary
 * profile then selects one of four SingleTagihan templates. That template's first data connection
 * is redirected to the eNotaris database before IdTagihan is set, the report is prepared, and the
 * PDF is returned as a download.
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
    [Route("LembarKerja/Print/SingleTagihan/[action]")]
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Web.PageAuthorize(typeof(KeuanganRow))]
    [SerenityInduk.Membership.Pages.LoginLimit]
    public class PrintSingleTagihanController : Controller
    {
        [HttpGet]
        public ActionResult Index([FromServices] ITwoLevelCache cache, [FromServices] ISqlConnections sqlConnections, [FromServices] IUserRetrieveService userRetriever, string IdTagihan, string TenantId)
        {
            WebReport wr = new WebReport();

            // Must run before Report.Load so that templates declaring a MySQL data connection can
            // be loaded. It is repeated on every request.
            RegisteredObjects.AddConnection(typeof(MySqlDataConnection));
            using (var connection = sqlConnections.NewFor<ProfileNotarisRow>())
            {
                // Only an invoice of the signed-in user's own office is printed.
                var tenantId = User.GetUserDefinition<SerenityInduk.UserDefinition>(userRetriever).TenantId;
                // A TenantId mismatch short-circuits without a query. Otherwise IdTagihan is
                // parsed as an int, which throws if it is not numeric, and the count confirms the
                // record exists under that tenant.
                if (TenantId != tenantId.ToString() || connection.Count<KeuanganRow>(KeuanganRow.Fields.Id == int.Parse(IdTagihan) & KeuanganRow.Fields.TenantId == tenantId) == 0)
                    return NotFound();
                var profile = connection.ById<ProfileNotarisRow>(TenantId);
                // KertasTagihan chooses the A4 (Portrait) or A5 (Landscape) template family, and
                // MKertasTagihan chooses the layout within it. Other value pairs load no template.
                if (profile.KertasTagihan == KertasEnum.Portrait)
                {
                    if (profile.MKertasTagihan == ModelKertasEnum.ModelPortrait)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "SingleTagihanA4Portait.frx"));
                    }
                    else if (profile.MKertasTagihan == ModelKertasEnum.ModelLandscape)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "SingleTagihanA4Landscape.frx"));
                    }
                }
                else if (profile.KertasTagihan == KertasEnum.Landscape)
                {
                    if (profile.MKertasTagihan == ModelKertasEnum.ModelPortrait)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "SingleTagihanA5Portait.frx"));
                    }
                    else if (profile.MKertasTagihan == ModelKertasEnum.ModelLandscape)
                    {
                        wr.Report.Load(Path.Combine(@"/eNotaris/TemplateReport/", "SingleTagihanA5Landscape.frx"));
                    }
                }
            }
            // Replaces the template's stored connection string so the report reads from the
            // eNotaris database. Prepare then runs the template's queries with IdTagihan.
            wr.Report.Dictionary.Connections[0].ConnectionString = sqlConnections.TryGetConnectionString("eNotaris").ConnectionString;
            wr.Report.SetParameterValue("IdTagihan", int.Parse(IdTagihan));
            wr.Report.Prepare();

            using (var stream = new MemoryStream())
            {
                PDFSimpleExport pdfExport = new PDFSimpleExport();
                pdfExport.Export(wr.Report, stream);
                stream.Flush();
                // The export writes the whole report before ToArray copies the bytes. The file
                // name is Tagihan_ followed by the server's local date in dd-MM-yyyy format.
                return File(stream.ToArray(), "application/pdf",
                    Path.GetFileNameWithoutExtension("Tagihan_" + DateTime.Now.ToString("dd-MM-yyyy")) + ".pdf");
            }

        }
    }
}
