/*
 * Serves the MenuNotaris page at the route "MenuNotaris/MenuNotaris" by returning a fixed Razor
 * view path. Access requires MenuAktaRow's read permission through PageAuthorize, plus the
 * LoginLimit check.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Web;
namespace Serenity.LembarKerja.MenuNotaris.Pages
{
    
    [PageAuthorize(typeof(MenuAktaRow))]
    [SerenityInduk.Membership.Pages.LoginLimit]
    public class MenuNotarisController : Controller
    {
        [Route("MenuNotaris/MenuNotaris")]

        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuNotaris/MenuNotarisIndex.cshtml");
        }
    }
}
