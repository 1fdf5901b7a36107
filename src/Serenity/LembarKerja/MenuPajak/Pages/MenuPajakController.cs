/*
 * Serves the MenuPajak page at the route "MenuPajak/MenuPajak" by returning a fixed Razor view,
 * guarded by MenuPajakRow's read permission and the LoginLimit check.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Web;
namespace Serenity.LembarKerja.MenuPajak.Pages
{
    [PageAuthorize(typeof(MenuPajakRow))]
    [SerenityInduk.Membership.Pages.LoginLimit]
    public class MenuPajakController : Controller
    {
        [Route("MenuPajak/MenuPajak")]

        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuPajak/MenuPajakIndex.cshtml");
        }
    }
}
