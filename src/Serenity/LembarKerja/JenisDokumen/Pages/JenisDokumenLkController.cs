/*
 * Serves the JenisDokumenLk page at ENotaris/JenisDokumenLk to users who hold the row's page
 * permission, and renders a fixed Razor view path.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using SerenityInduk.Membership.Pages;
using System;

namespace Serenity.LembarKerja.JenisDokumen.Pages
{
    [PageAuthorize(typeof(JenisDokumenLkRow)), LoginLimit]
    public class JenisDokumenLkController : Controller
    {
        [Route("ENotaris/JenisDokumenLk")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/JenisDokumenLk/JenisDokumenLkIndex.cshtml");
        }
    }
}
