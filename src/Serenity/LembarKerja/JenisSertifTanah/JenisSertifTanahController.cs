using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using MyRow = Serenity.LembarKerja.JenisSertifTanah.JenisSertifTanahRow;
using Serenity.Web;

namespace Serenity.LembarKerja.JenisSertifTanah
{
    /// <summary>
    /// This controller is declared in the JenisSertifTanah namespace, and so is its row
    /// type.
    /// </summary>
    [PageAuthorize(typeof(MyRow)), LoginLimit()] // checks that current user has permission for MyRow
    public class JenisSertifTanahController : Controller
    {
        [Route("ENotaris/JenisSertifTanah")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/JenisSertifTanah/JenisSertifTanahIndex.cshtml");
        }
    }
}
