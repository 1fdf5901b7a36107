/*
 * Serves the LembarKerja list page at ENotaris/LembarKerja, gated by page permission for
 * LembarKerjaRow and by LoginLimit; the action loads no data and only returns the view by its full
 * path.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using Serenity.Data;

using System;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Serenity;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Authorization;
using SerenityInduk.Membership.Pages;

namespace Serenity.LembarKerja
{
    [PageAuthorize(typeof(LembarKerjaRow)), LoginLimit,]
    public class LembarKerjaController : Controller
    {
        [Route("ENotaris/LembarKerja")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/LembarKerja/LembarKerjaIndex.cshtml");
        }
    }
}
