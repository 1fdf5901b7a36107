/*
 * Serves the Daftar Akta page by returning a fixed Razor view at ENotaris/DaftarAkta to users who
 * hold "Lembar Kerja:View" and pass the LoginLimit check.
 */
using Microsoft.AspNetCore.Mvc;
using SerenityInduk.Membership.Pages;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Extensibility;
using Serenity.Web;

namespace Serenity.LembarKerja
{
    [PageAuthorize("Lembar Kerja:View")]
    [LoginLimit]

    public class DaftarAktaController : Controller
    {
        [Route("ENotaris/DaftarAkta")]
        public ActionResult Index()
        {
            return View("~/Modules/ENotaris/DaftarAkta/DaftarAktaIndex.cshtml");
        }

        
    }
}
