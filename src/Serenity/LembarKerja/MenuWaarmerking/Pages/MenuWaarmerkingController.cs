/*
 * Serves the waarmerking page at the route MenuWaarmerking/MenuWaarmerking, returning its view to
 * users who pass the MenuAktaRow page permission and the LoginLimit attribute.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using System;
using SerenityInduk.Membership.Pages;

namespace Serenity.LembarKerja.MenuWaarmerking.Pages
{
    [PageAuthorize(typeof(MenuAktaRow))]
    [LoginLimit]
    public class MenuWaarmerkingController : Controller
    {
        [Route("MenuWaarmerking/MenuWaarmerking")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/MenuWaarmerking/MenuWaarmerkingIndex.cshtml");
        }
    }
}
