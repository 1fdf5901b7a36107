/*
 * Serves the tax type page at ENotaris/JenisPajak by rendering its Razor view, after the row's
 * page authorization and the LoginLimit attribute have run.
 */
using Serenity.Navigation;
using Serenity.Web;
using SerenityInduk.Membership.Pages;
using System.Web;
using Microsoft.AspNetCore.Mvc;
using MyRow = Serenity.LembarKerja.JenisPajak.JenisPajakRow;

namespace Serenity.LembarKerja.JenisPajak
{
    [PageAuthorize(typeof(MyRow))]
    [LoginLimit]
    public class JenisPajakController : Controller
    {
        [Route("ENotaris/JenisPajak")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/JenisPajak/JenisPajakIndex.cshtml");
        }
    }
}
