/*
 * Serves the Kecamatan index page at ENotaris/Kecamatan to users who pass LoginLimit and the row's
 * page permission, and it renders a fixed view.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Extensions;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.Klien.Kecamatan.Pages
{
    [LoginLimit, PageAuthorize(typeof(KecamatanRow))]
    public class KecamatanController : Controller
    {
        [Route("ENotaris/Kecamatan")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/Kecamatan/KecamatanIndex.cshtml");
        }
    }
}
