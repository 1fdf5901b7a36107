/*
 * Serves the document-completeness index page at ENotaris/KelengkapanDokumen. Access is guarded by
 * the permission declared on the row type.
 */
using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity.Web;

namespace Serenity.LembarKerja.KelengkapanDokumen.Pages
{
    [PageAuthorize(typeof(KelengkapanDokumenRow))]
    [LoginLimit]
    public class KelengkapanDokumenController : Controller
    {
        [Route("ENotaris/KelengkapanDokumen")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/KelengkapanDokumen/KelengkapanDokumenIndex.cshtml");
        }
    }
}
