/*
 * Serves the log page at ENotaris/AktivitasUser, requiring LogNoteRow's read permission and the
 * LoginLimit check before rendering a fixed view path.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.LogNote.Pages
{
    [PageAuthorize(typeof(LogNoteRow))]
    [LoginLimit]
    public class LogNoteController : Controller
    {       
        [Route("ENotaris/AktivitasUser")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/LogNote/LogNoteIndex.cshtml");
        }
    }
}
