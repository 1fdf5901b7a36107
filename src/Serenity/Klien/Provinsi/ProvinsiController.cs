/*
 * Serves the province admin page at ENotaris/Provinsi to users who pass the ProvinsiRow page
 * permission and the LoginLimit check.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Provinsi
{
    using Microsoft.AspNetCore.Mvc;
    using SerenityInduk.Membership.Pages;
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Services;
    using Serenity.Web;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    
    /// <summary>
    /// Provinsi Controller
    /// </summary>
    [PageAuthorize(typeof(ProvinsiRow)), LoginLimit]
    public class ProvinsiController : Controller
    {
        /// <summary>
        /// Provinsi Index
        /// </summary>
        [Route("ENotaris/Provinsi")]
        public ActionResult Index()
        {
            // The view is named by full path, so it does not rely on default view lookup for this
            // controller.
            return View("~/Modules/ENotaris/Provinsi/ProvinsiIndex.cshtml");
        }
    }
}
