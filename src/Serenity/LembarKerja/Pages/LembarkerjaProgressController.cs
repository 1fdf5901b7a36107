/*
 * Serves the LembarkerjaProgress page at ENotaris/LembarkerjaProgress by returning a fixed Razor
 * view. Access is guarded by LembarkerjaProgressRow's page permission and by LoginLimit.
 */
using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity.Web;
using MyRow = Serenity.LembarKerja.LembarkerjaProgressRow;

namespace Serenity.LembarKerja.Pages
{
    [PageAuthorize(typeof(MyRow)), LoginLimit()]
    public class LembarkerjaProgressController : Controller
    {
        [Route("ENotaris/LembarkerjaProgress")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/LembarkerjaProgress/LembarkerjaProgressIndex.cshtml");
        }
    }
}
