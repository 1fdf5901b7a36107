using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity.Web;

namespace Serenity.LembarKerja.MenuNotaris.Pages
{
    [PageAuthorize(typeof(MenuAktaRow))]
    [LoginLimit]
    public class MenuNotarisController : Controller
    {
        [Route("MenuNotaris/MenuNotaris")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuNotaris/MenuNotarisIndex.cshtml");
        }
    }
}
