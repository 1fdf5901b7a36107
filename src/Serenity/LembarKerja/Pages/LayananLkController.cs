/*
 * Serves the LayananLk page at ENotaris/LayananLk by returning a fixed Razor view. Access is
 * guarded by LayananLkRow's page permission and by LoginLimit.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using System;
using MyRow = Serenity.LembarKerja.LayananLkRow;
using SerenityInduk.Membership.Pages;



namespace Serenity.LembarKerja.Pages
{
    [PageAuthorize(typeof(MyRow)), LoginLimit()]
    public class LayananLkController : Controller
    {
        [Route("ENotaris/LayananLk")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/LayananLk/LayananLkIndex.cshtml");
        }
    }
}
