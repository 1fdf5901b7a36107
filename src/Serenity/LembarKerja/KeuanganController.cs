using System;
using System.Net.Http;
using Serenity.Abstractions;
using Serenity.Data;
using System.Collections.Immutable;
using Serenity.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using Serenity;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Html;

using Microsoft.AspNetCore.Hosting;
using Serenity.Services;
using Serenity.Reporting;
using System.Dynamic;
using FastReport;
using FastReport.Utils;
using FastReport.Web;
using FastReport.Export.PdfSimple;
using SerenityInduk.Membership.Pages;
using SerenityInduk.Administration;
using Serenity.Klien;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// Opening this page needs the permission set on KeuanganRow, unlike the dashboard controller,
    /// which asks only for a signed-in user.
    /// </summary>
    [PageAuthorize(typeof(KeuanganRow))]
    [LoginLimit]
    public class KeuanganController : Controller
    {
        [Route("ENotaris/Keuangan")]
        public ActionResult Index()
        {
            // Returns only the page shell; this action loads no data.
            return View("~/Modules/ENotaris/Keuangan/KeuanganIndex.cshtml");
        }
    }
}
