/*
 * Serves the Partner page view at the ENotaris/Partner route to users who pass the row's page
 * permission and the login limit attribute.
 */
using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity.Partner;
using Serenity.Web;

namespace Serenity.Partner
{
    [PageAuthorize(typeof(PartnerRow))]
    [LoginLimit]
    public class PartnerController : Controller
    {
        [Route("ENotaris/Partner")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/Partner/PartnerIndex.cshtml");
        }
    }
}
