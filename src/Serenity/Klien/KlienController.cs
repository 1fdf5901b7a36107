/*
 * Serves the client list page at ENotaris/KlienNotaris/Klien to users with KlienRow's page
 * permission, returning a fixed view with no model.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Web;
using SerenityInduk.Membership.Pages;
using System;

namespace Serenity.Klien
{
    [PageAuthorize(typeof(KlienRow))]
    [LoginLimit]
    public class KlienController : Controller
    {
        [Route("ENotaris/KlienNotaris/Klien")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/Klien/KlienIndex.cshtml");
        }
    }
}
