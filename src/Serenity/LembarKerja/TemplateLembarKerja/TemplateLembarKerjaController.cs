/*
 * Serves the template index page as a fixed Razor view at ENotaris/TemplateLembarKerja; the grid
 * data comes from the template handlers, not from this action.
 */
using Serenity.Data;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using MyRow = Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaRow;
using SerenityInduk.Membership.Pages;

namespace Serenity.LembarKerja.TemplateLembarKerja
{
    /// <summary>
    /// PageAuthorize takes its permission from TemplateLembarKerjaRow, whose read permission is
    /// Lembar Kerja:View.
    /// </summary>
    [PageAuthorize(typeof(MyRow))]
    [LoginLimit]
    public class TemplateLembarKerjaController : Controller
    {
        [Route("ENotaris/TemplateLembarKerja")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/TemplateLembarKerja/TemplateLembarKerjaIndex.cshtml");
        }
    }
}
