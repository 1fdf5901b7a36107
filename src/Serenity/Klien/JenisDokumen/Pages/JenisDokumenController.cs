/*
 * Serves the document type page at ENotaris/JenisDokumen and renders a fixed view; the row's
 * permissions guard it, and the LoginLimit attribute also applies.
 */
namespace Serenity.Klien.JenisDokumen.Pages;

using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using SerenityInduk.Membership.Pages;
using MyRow = Serenity.Klien.JenisDokumen.JenisDokumenRow;


[PageAuthorize(typeof(MyRow)), LoginLimit]
public class JenisDokumenController : Controller
{
    [Route("ENotaris/JenisDokumen")]
    public ActionResult Index()
    {
        return View("~/Modules/ENotaris/JenisDokumen/JenisDokumenIndex.cshtml");
    }
}
