/*
 * Serves the client dashboard for the signed-in user's tenant. Index reads that user's row to get
 * the tenant id and drops the date range unless both dates parse. It then builds a
 * DashboardPageModel of client counts and short client lists, filtered by tenant and creation date
 * and, where needed, by client kind. The model is built inside a short-lived local cache callback
 * and handed to the DashboardIndex view.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Web.Modules.eNotaris.JenisKlienEnum;
using SerenityInduk.Administration;
using SerenityInduk.Membership.Pages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Serenity.Klien
{
    /// <summary>
    /// The action name fills the route, so Index is reached at Klien/Dashboard/Index. Every call
    /// needs an authenticated user and also goes through LoginLimit.
    /// </summary>
    [Route("Klien/Dashboard/[action]")]
    [Microsoft.AspNetCore.Authorization.Authorize]
    [LoginLimit]
    public class DashboardController : Controller
    {
        /// <summary>
        /// tglMulai and tglBerakhir are the range bounds as free text. Both must parse or both are
        /// discarded, and they also become part of the cache key.
        /// </summary>
        [HttpGet]
        public ActionResult Index([FromServices] ITwoLevelCache cache, [FromServices] ISqlConnections sqlConnections, string tglMulai, string tglBerakhir)
        {
            // A missing injected service ends the request before any query runs.
            if (cache is null)
            {
                throw new ArgumentNullException(nameof(cache));
            }

            if (sqlConnections is null)
            {
                throw new ArgumentNullException(nameof(sqlConnections));
            }

            var fld = KlienRow.Fields;
            var fldUser = UserRow.Fields;
            // This connection is only for the user lookup and stays open until Index returns; the
            // cache callback opens its own.
            using var conn = sqlConnections.NewFor<UserRow>();
            // The tenant comes from the signed-in user's row. If no user row matches, userRows[0]
            // throws.
            List<UserRow> userRows = conn.List<UserRow>(fldUser.UserId == int.Parse(User.GetIdentifier()));
            // TenantId goes through text and int.Parse to give the int used in every filter and in
            // the cache key.
            int tenantId = int.Parse(userRows[0].TenantId.ToString());

            // A missing or unreadable date gives the current month, like no dates at all.
            if (!DateTime.TryParse(tglMulai, out _) || !DateTime.TryParse(tglBerakhir, out _))
                tglMulai = tglBerakhir = null;

            // The model is kept in the local cache for 100 ms, one entry per tenant and range, and
            // dropped early when the KlienRow generation key changes, so recent edits show up on
            // the next load.
            var model = cache.GetLocalStoreOnly("DashboardPageModel:" + tenantId + ":" + tglMulai + ":" + tglBerakhir,
                TimeSpan.FromMilliseconds(100),
                fld.GenerationKey, delegate ()
                {
                    var dashboardModel = new DashboardPageModel();

                    using (var c = sqlConnections.NewFor<KlienRow>())
                    {
                        // The current-month range is used when the dates are missing.
                        if (tglMulai == null && tglBerakhir == null)
                        {
                            // For any day in March, first is 1 March 00:00 and last is 31 March
                            // 23:59:59.
                            DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                            DateTime last = first.AddMonths(1).AddSeconds(-1);

                            // Each figure is a separate query over the same tenant and range, and
                            // the three kind counts add a JenisKlien filter.
                            dashboardModel.TotalKlien = c.Count<KlienRow>(fld.TglBuat >= first & fld.TglBuat <= last & fld.TenantId == tenantId);
                            dashboardModel.KlienBank = c.Count<KlienRow>(fld.JenisKlien == JenisKlienEnum.BankLeasing & fld.TglBuat >= first & fld.TglBuat <= last & fld.TenantId == tenantId);
                            dashboardModel.KlienPerusahaan = c.Count<KlienRow>(fld.JenisKlien == JenisKlienEnum.Perusahaan & fld.TglBuat >= first & fld.TglBuat <= last & fld.TenantId == tenantId);
                            dashboardModel.KlienPribadi = c.Count<KlienRow>(fld.JenisKlien == JenisKlienEnum.Pribadi & fld.TglBuat >= first & fld.TglBuat <= last & fld.TenantId == tenantId);
                            // TotalKategori adds the three kind counts instead of querying again,
                            // so it covers only BankLeasing, Perusahaan and Pribadi rows.
                            dashboardModel.TotalKategori = dashboardModel.KlienBank + dashboardModel.KlienPerusahaan + dashboardModel.KlienPribadi;
                            // Each list loads every matching row and trims in memory.
                            // arrKlienTerbaru is sorted newest first before taking five, while the
                            // bank and company lists keep the first five in the order the query
                            // returns.
                            dashboardModel.arrKlienTerbaru = c.List<KlienRow>(fld.TglBuat >= first & fld.TglBuat <= last & fld.TenantId == tenantId).OrderByDescending(l => l.TglBuat).Take(5).ToList();
                            dashboardModel.arrKlienBank = c.List<KlienRow>(fld.JenisKlien == JenisKlienEnum.BankLeasing & fld.TglBuat >= first & fld.TglBuat <= last & fld.TenantId == tenantId).Take(5).ToList();
                            dashboardModel.arrKlienPerusahaan = c.List<KlienRow>(fld.JenisKlien == JenisKlienEnum.Perusahaan & fld.TglBuat >= first & fld.TglBuat <= last & fld.TenantId == tenantId).Take(5).ToList();
                        }
                        else
                        {
                            // The lower bound is tglMulai as parsed, time included. The upper
                            // bound is tglBerakhir plus one day, inclusive, so an end date of the
                            // 10th counts rows up to the 11th at 00:00.
                            dashboardModel.TotalKlien = c.Count<KlienRow>(fld.TglBuat >= DateTime.Parse(tglMulai) & fld.TglBuat <= DateTime.Parse(tglBerakhir).AddDays(1) & fld.TenantId == tenantId);
                            dashboardModel.KlienBank = c.Count<KlienRow>(fld.JenisKlien == JenisKlienEnum.BankLeasing & fld.TglBuat >= DateTime.Parse(tglMulai) & fld.TglBuat <= DateTime.Parse(tglBerakhir).AddDays(1) & fld.TenantId == tenantId);
                            dashboardModel.KlienPerusahaan = c.Count<KlienRow>(fld.JenisKlien == JenisKlienEnum.Perusahaan & fld.TglBuat >= DateTime.Parse(tglMulai) & fld.TglBuat <= DateTime.Parse(tglBerakhir).AddDays(1) & fld.TenantId == tenantId);
                            dashboardModel.KlienPribadi = c.Count<KlienRow>(fld.JenisKlien == JenisKlienEnum.Pribadi & fld.TglBuat >= DateTime.Parse(tglMulai) & fld.TglBuat <= DateTime.Parse(tglBerakhir).AddDays(1) & fld.TenantId == tenantId);
                            dashboardModel.TotalKategori = dashboardModel.KlienBank + dashboardModel.KlienPerusahaan + dashboardModel.KlienPribadi;
                            dashboardModel.arrKlienTerbaru = c.List<KlienRow>(fld.TglBuat >= DateTime.Parse(tglMulai) & fld.TglBuat <= DateTime.Parse(tglBerakhir).AddDays(1) & fld.TenantId == tenantId).OrderByDescending(l => l.TglBuat).Take(5).ToList();
                            dashboardModel.arrKlienBank = c.List<KlienRow>(fld.JenisKlien == JenisKlienEnum.BankLeasing & fld.TglBuat >= DateTime.Parse(tglMulai) & fld.TglBuat <= DateTime.Parse(tglBerakhir).AddDays(1) & fld.TenantId == tenantId).Take(5).ToList();
                            dashboardModel.arrKlienPerusahaan = c.List<KlienRow>(fld.JenisKlien == JenisKlienEnum.Perusahaan & fld.TglBuat >= DateTime.Parse(tglMulai) & fld.TglBuat <= DateTime.Parse(tglBerakhir).AddDays(1) & fld.TenantId == tenantId).Take(5).ToList();
                        }
                    }

                    // This model is what the cache stores and returns for later requests with the
                    // same key until the entry expires.
                    return dashboardModel;
                });

            // The view path is absolute, so it does not depend on the controller's name or folder.
            return View("~/Modules/ENotaris/Klien/DashboardIndex.cshtml", model);
        }
    }
}
