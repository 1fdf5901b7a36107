/*
 * Serves the Jenis Akta page at ENotaris/JenisAkta by returning a fixed Razor view, authorised by
 * JenisAktaRow's permissions and the LoginLimit check.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.LembarKerja
{
    [PageAuthorize(typeof(JenisAktaRow)), LoginLimit]
    public class JenisAktaController : Controller
    {
        [Route("ENotaris/JenisAkta")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/JenisAkta/JenisAktaIndex.cshtml");
        }
    }
}
