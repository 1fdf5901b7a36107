/*
 * Serves the luar wilayah index view at MenuPpatLuarWilayah/MenuPpatLuarWilayah, using MenuAktaRow
 * page permission and the LoginLimit filter as its access checks.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace Serenity.LembarKerja.MenuPpatLuarWilayah.Pages
{
    using SerenityInduk.Membership.Pages;

    [PageAuthorize(typeof(MenuAktaRow))]
    [LoginLimit]
    public class MenuPpatLuarWilayahController : Controller
    {
        [Route("MenuPpatLuarWilayah/MenuPpatLuarWilayah")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuPpatLuarWilayah/MenuPpatLuarWilayahIndex.cshtml");
        }
    }
}
