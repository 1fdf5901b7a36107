/*
 * Serves the JenisProses page at ENotaris/JenisProses, gated by the row's permissions and
 * LoginLimit, by rendering one fixed Razor view.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Navigation;
using Serenity.Web;
using SerenityInduk.Membership.Pages;
using MyRow = Serenity.LembarKerja.JenisProses.JenisProsesRow;

namespace Serenity.LembarKerja.JenisProses
{
    [PageAuthorize(typeof(MyRow))]

    [LoginLimit]
    public class JenisProsesController : Controller
    {
        [Route("ENotaris/JenisProses")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/JenisProses/JenisProsesIndex.cshtml");
        }
    }
}
