/*
 * Serves the Files page at ENotaris/Files, gated by the page permission for FilesRow and by
 * LoginLimit. It only renders the Razor view.
 */
using Serenity.Extensibility;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using System;
using Microsoft.AspNetCore.Authorization;
using Serenity;
using Serenity.Data;
using SerenityInduk.Membership.Pages;

namespace SerenityInduk.ENotaris.Pages
{
    [PageAuthorize(typeof(FilesRow)), LoginLimit]
    public class FilesController : Controller
    {
        [Route("ENotaris/Files")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/Files/FilesIndex.cshtml");
        }
    }
}
