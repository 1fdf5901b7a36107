/*
 * Serves the MenuPpat index view at ENotaris/MenuPpat, only to users with MenuAktaRow page
 * permission who also pass the LoginLimit filter.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace Serenity.LembarKerja.MenuPpat.Pages
{
    using SerenityInduk.Membership.Pages;

    [PageAuthorize(typeof(MenuAktaRow))]
    [LoginLimit]
    public class MenuPpatController : Controller
    {
        [Route("ENotaris/MenuPpat")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuPpat/MenuPpatIndex.cshtml");
        }
    }
}
