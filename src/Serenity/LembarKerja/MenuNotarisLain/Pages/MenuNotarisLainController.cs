/*
 * Serves the MenuNotarisLain page at the route "MenuNotarisLain/MenuNotarisLain" as a fixed Razor
 * view. It is guarded by MenuAktaRow's read permission and the LoginLimit check.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Web;
namespace Serenity.LembarKerja.MenuNotarisLain.Pages
{
    
    [PageAuthorize(typeof(MenuAktaRow))]
    [SerenityInduk.Membership.Pages.LoginLimit]
    public class MenuNotarisLainController : Controller
    {
        [Route("MenuNotarisLain/MenuNotarisLain")]

        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuNotarisLain/MenuNotarisLainIndex.cshtml");
        }
    }
}
