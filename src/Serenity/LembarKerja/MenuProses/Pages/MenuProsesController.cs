/*
 * Serves the MenuProses index view at MenuProses/MenuProses to users with MenuProsesRow page
 * permission who pass the LoginLimit filter.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace Serenity.LembarKerja.MenuProses.Pages
{
    using SerenityInduk.Membership.Pages;

    [PageAuthorize(typeof(MenuProsesRow))]
    [LoginLimit]
    public class MenuProsesController : Controller
    {
        [Route("MenuProses/MenuProses")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuProses/MenuProsesIndex.cshtml");
        }
    }
}
