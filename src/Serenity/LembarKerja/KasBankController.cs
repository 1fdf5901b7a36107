/*
 * Returns a fixed KasBank index Razor view at one route, but only to callers who pass the page
 * permission taken from KasBankRow and the LoginLimit filter.
 */
using Serenity.Abstractions;
using Serenity.ComponentModel;
using Serenity.Navigation;
using Serenity.Web;
using SerenityInduk.Membership.Pages;
using Microsoft.AspNetCore.Mvc;
using System;

namespace Serenity.LembarKerja
{
    [PageAuthorize(typeof(KasBankRow))]
    [LoginLimit]
    public class KasBankController : Controller
    {
        [Route("ENotaris/Keuangan/KasBank")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/KasBank/KasBankIndex.cshtml");

        }

    }


}
