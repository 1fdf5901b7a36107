/*
 * Serves the company client page at a fixed route. It renders its Razor view only when
 * KlienPerusahaanRow's page permission and the LoginLimit filter allow it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.ComponentModel;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.Klien.KlienPerusahaan
{
    [PageAuthorize(typeof(KlienPerusahaanRow))]
    [LoginLimit]
    public class KlienPerusahaanController : Controller
    {
        [Route("ENotaris/KlienNotaris/KlienPerusahaan")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/KlienPerusahaan/KlienPerusahaanIndex.cshtml");
        }
    }
}
