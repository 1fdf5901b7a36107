/*
 * Serves the KlienKeuangan page at a fixed route. It renders its Razor view only when
 * KlienKeuanganRow's page permission and the LoginLimit filter both allow the request.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.ComponentModel;
using Serenity.Web;
using SerenityInduk.Membership.Pages;

namespace Serenity.Klien.KlienKeuangan
{
    [PageAuthorize(typeof(KlienKeuanganRow))]
    [LoginLimit]
    public class KlienKeuanganController : Controller
    {
        [Route("ENotaris/KlienNotaris/KlienKeuangan")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/KlienKeuangan/KlienKeuanganIndex.cshtml");
        }
    }
}
