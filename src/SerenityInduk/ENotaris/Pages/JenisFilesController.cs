/*
 * Renders the JenisFiles list page at the ENotaris/JenisFiles route. Access needs the
 * JenisFilesRow page permission and must also pass LoginLimit.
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
    [PageAuthorize(typeof(JenisFilesRow)), LoginLimit]
    public class JenisFilesController : Controller
    {
        [Route("ENotaris/JenisFiles")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/JenisFiles/JenisFilesIndex.cshtml");
        }
    }
}
