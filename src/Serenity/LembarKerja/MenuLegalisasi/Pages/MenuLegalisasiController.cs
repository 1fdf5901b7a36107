/*
 * Serves the legalization index page at MenuLegalisasi/MenuLegalisasi. Access is guarded by the
 * permission declared on MenuAktaRow.
 */
using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity.Web;

namespace Serenity.LembarKerja.MenuLegalisasi.Pages
{
    [PageAuthorize(typeof(MenuAktaRow))]
    [LoginLimit]
    public class MenuLegalisasiController : Controller
    {
        [Route("MenuLegalisasi/MenuLegalisasi")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuLegalisasi/MenuLegalisasiIndex.cshtml");
        }
    }
}
