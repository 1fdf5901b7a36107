/*
 * Serves the Jenis Skn page at ENotaris/JenisSkn by returning a fixed Razor view. Access is
 * guarded by JenisSknRow's page permission and by LoginLimit.
 */
using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity.Web;
using MyRow = Serenity.LembarKerja.JenisSkn.JenisSknRow;

namespace Serenity.LembarKerja.JenisSkn
{
    [PageAuthorize(typeof(MyRow)), LoginLimit()] // checks that current user has permission for MyRow
    public class JenisSknController : Controller
    {
        [Route("ENotaris/JenisSkn")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/JenisSkn/JenisSknIndex.cshtml");
        }
    }
}
