/*
 * Serves ENotaris/Laporan1 by rendering a fixed Razor view, only for users who hold "Lembar
 * Kerja:View" and pass the LoginLimit check.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.Laporan
{
    [PageAuthorize("Lembar Kerja:View")]
    [LoginLimit]
    public class LaporanController : Controller
    {
        [Route("ENotaris/Laporan1")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/Laporan/LaporanIndex.cshtml");
        }
    }
}
