/*
 * Serves the Kabkota index page at ENotaris/Kabkota to users who pass LoginLimit and the row's
 * page permission, and it renders a fixed view path.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Extensions;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.Klien.Kabkota
{

    [LoginLimit, PageAuthorize(typeof(KabkotaRow))]
    public class KabkotaController : Controller
    {

        [Route("ENotaris/Kabkota")]
        public ActionResult Index()
        {

            return View("~/Modules/ENotaris/Kabkota/KabkotaIndex.cshtml");
        }
    }
}
