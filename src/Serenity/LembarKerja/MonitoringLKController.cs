/*
 * Serves the lembar kerja monitoring page as a fixed Razor view at ENotaris/MonitoringLembarKerja,
 * gated by LembarKerjaRow's permissions and the LoginLimit attribute.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Web;
using MyRow = Serenity.LembarKerja.LembarKerjaRow;
using SerenityInduk.Membership.Pages;

namespace Serenity.LembarKerja
{
    [PageAuthorize(typeof(MyRow))]
    [LoginLimit]
    public class MonitoringLKController : Controller
    {
        [Route("ENotaris/MonitoringLembarKerja")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MonitoringLK/MonitoringLK.cshtml");
        }
    }
}
