/*
 * Builds the finance dashboard for the signed-in user's tenant. Index looks up that user's
 * TenantId, then, inside a short-lived local cache entry, fills a DashboardKeuanganPageModel. It
 * sums Jmlh over Tagihan, Bayar and HapusPiutang rows in a date range, counts each kind, picks the
 * five latest Bayar and Tagihan rows, and lists the tenant's clients. The range is the current
 * month when either query bound is missing, otherwise the two raw strings. The model goes to the
 * DashboardIndex view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Serenity.Abstractions;
using Serenity.Data;
using System.Collections.Immutable;
using Serenity.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Dk = Serenity.Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum;

using Serenity;
using System.Data;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Html;

using Microsoft.AspNetCore.Hosting;
using Serenity.Services;
using Serenity.Reporting;
using System.Globalization;
using System.Dynamic;
using SerenityInduk.Membership.Pages;
using SerenityInduk.Administration;
using Serenity.Klien;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// With [action] in the template, this action is reached at Keuangan/Dashboard/Index. Authorize
    /// lets in any signed-in user.
    /// </summary>
    [Route("Keuangan/Dashboard/[action]")]
    [Authorize]
    [LoginLimit]
    public class DashboardKeuanganController : Controller
    {       
        /// <summary>
        /// tglMulai and tglBerakhir come from the query string and may be null. Both cache and
        /// sqlConnections are resolved per call from the DI container rather than from the
        /// constructor.
        /// </summary>
        [HttpGet]
        public ActionResult Index([FromServices] ITwoLevelCache cache, [FromServices] ISqlConnections sqlConnections, string tglMulai, string tglBerakhir)
        {
            if (cache == null)
                throw new ArgumentNullException("cache");

            if (sqlConnections == null)
                throw new ArgumentNullException("sqlConnections");

            // These field sets are the building blocks of every criteria expression below.
            var o = KeuanganRow.Fields;
            var u = UserRow.Fields;
            int tenantId;
            // The tenant is read from the user's own row, never from the request, and every later
            // query filters on it. int.Parse throws if the identifier is not numeric, and
            // moUser[0] throws if no user matches.
            using (var connection = sqlConnections.NewFor<UserRow>())
            {
                var moUser = connection.List<UserRow>(u.UserId == int.Parse(this.User.GetIdentifier()));                
                tenantId = int.Parse(moUser[0].TenantId.ToString());
            }

            var kli = KlienRow.Fields;
            
            // The key holds the tenant and both date strings, so each tenant and range gets its
            // own entry; a null bound adds nothing to the key. The entry lives 100 ms in local
            // memory and is tied to KeuanganRow's generation key, so a result is reused only by
            // requests inside that window.
            var model = cache.GetLocalStoreOnly("DashboardKeuanganPageModel:" + tenantId + ":" + tglMulai + ":" + tglBerakhir,
                TimeSpan.FromMilliseconds(100),
                o.GenerationKey, () =>
                {
                    var m = new DashboardKeuanganPageModel();

                    using (var connection = sqlConnections.NewFor<KeuanganRow>())
                    {
                        // The default month is used when a bound is missing.
                        if (tglMulai == null || tglBerakhir == null)
                        {
                            // Periode default bulan ini
                            DateTime dtMulai = DateTime.Now;
                            // Time of day is dropped here, so the range starts at midnight on day
                            // 1.
                            dtMulai = new DateTime(dtMulai.Year, DateTime.Now.Month, 1);
                            // Adding a month and then subtracting a day gives the month's last
                            // day, e.g. day 30 for a 30-day month.
                            DateTime dtAkhir = dtMulai.AddMonths(1);
                            dtAkhir = dtAkhir.AddDays(-1);

                            // Each kind loads all matching rows and adds Jmlh in memory into a
                            // long.
                            var moTagihan = connection.List<KeuanganRow>(o.Dk == Dk.Tagihan & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            m.Tagihan = 0;
                            foreach (var orow in moTagihan)
                            {
                                // Jmlh is stored as text; long.Parse throws on an empty or
                                // non-numeric amount.
                                m.Tagihan = m.Tagihan + long.Parse(orow.Jmlh);
                            }

                            var moBayar = connection.List<KeuanganRow>(o.Dk == Dk.Bayar & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            m.Bayar = 0;
                            foreach (var orow in moBayar)
                            {
                                m.Bayar = m.Bayar + long.Parse(orow.Jmlh);
                            }

                            var moHapusHutang = connection.List<KeuanganRow>(o.Dk == Dk.HapusPiutang & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            m.HapusHutang = 0;
                            foreach (var orow in moHapusHutang)
                            {
                                m.HapusHutang = m.HapusHutang + long.Parse(orow.Jmlh);
                            }

                            // Example: Tagihan 5,000,000, Bayar 3,000,000 and HapusHutang 500,000
                            // leave a Sisa of 1,500,000.
                            m.Sisa = m.Tagihan - m.Bayar - m.HapusHutang;
                            // These are row counts, not amounts. TotalHutang counts HapusPiutang
                            // rows.
                            m.TotalTagihan = connection.Count<KeuanganRow>(o.Dk == Dk.Tagihan & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            m.TotalBayar = connection.Count<KeuanganRow>(o.Dk == Dk.Bayar & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            m.TotalHutang = connection.Count<KeuanganRow>(o.Dk == Dk.HapusPiutang & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            // TotalSeluruh is the sum of the three counts, e.g. 4 + 3 + 1 = 8
                            // rows.
                            m.TotalSeluruh = m.TotalTagihan + m.TotalBayar + m.TotalHutang;
                                                        
                            // This loads the same Bayar rows again, as fresh objects, so the
                            // display formatting below cannot change the rows already summed.
                            var list = connection.List<KeuanganRow>(o.Dk == Dk.Bayar & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            // Sorting and Take happen in memory, after every matching row has been
                            // loaded.
                            list = list.OrderByDescending(o => o.Tgl).Take(5).ToList();

                            foreach (var orow in list)
                            {
                                // Overwrites Jmlh with display text, e.g. 1500000 becomes "Rp.
                                // 1.500.000,00" in id-id and the Replace turns it into "Rp.
                                // 1.500.000". These rows must not be summed or saved after this.
                                orow.Jmlh = String.Format(CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", long.Parse(orow.Jmlh)).Replace(",00", "");
                            }
                            // arrBayarBaru holds at most five rows, newest Tgl first, with Jmlh
                            // already formatted as text.
                            m.arrBayarBaru = list;

                            var list2 = connection.List<KeuanganRow>(o.Dk == Dk.Tagihan & o.Tgl >= dtMulai & o.Tgl <= dtAkhir & o.TenantId == tenantId);
                            list2 = list2.OrderByDescending(o => o.Tgl).Take(5).ToList();

                            foreach (var orow in list2)
                            {
                                orow.Jmlh = String.Format(CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", long.Parse(orow.Jmlh)).Replace(",00", "");
                            }
                            m.arrTagihanBaru = list2;                            
                        }
                        else
                        {
                            // The raw strings are compared with Tgl as given, with no parsing or
                            // checks here. Apart from the bounds, this branch repeats the steps of
                            // the default-month branch.
                            var moTagihan = connection.List<KeuanganRow>(o.Dk == Dk.Tagihan & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            m.Tagihan = 0;
                            foreach (var orow in moTagihan)
                            {
                                m.Tagihan = m.Tagihan + long.Parse(orow.Jmlh);
                            }

                            var moBayar = connection.List<KeuanganRow>(o.Dk == Dk.Bayar & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            m.Bayar = 0;
                            foreach (var orow in moBayar)
                            {
                                m.Bayar = m.Bayar + long.Parse(orow.Jmlh);
                            }

                            var moHapusHutang = connection.List<KeuanganRow>(o.Dk == Dk.HapusPiutang & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            m.HapusHutang = 0;
                            foreach (var orow in moHapusHutang)
                            {
                                m.HapusHutang = m.HapusHutang + long.Parse(orow.Jmlh);
                            }

                            m.Sisa = m.Tagihan - m.Bayar - m.HapusHutang;
                            m.TotalTagihan = connection.Count<KeuanganRow>(o.Dk == Dk.Tagihan & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            m.TotalBayar = connection.Count<KeuanganRow>(o.Dk == Dk.Bayar & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            m.TotalHutang = connection.Count<KeuanganRow>(o.Dk == Dk.HapusPiutang & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            m.TotalSeluruh = m.TotalTagihan + m.TotalBayar + m.TotalHutang;

                            var list = connection.List<KeuanganRow>(o.Dk == Dk.Bayar & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            list = list.OrderByDescending(o => o.Tgl).Take(5).ToList();

                            foreach (var orow in list)
                            {
                                orow.Jmlh = String.Format(CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", long.Parse(orow.Jmlh)).Replace(",00", "");
                            }
                            m.arrBayarBaru = list;

                            var list2 = connection.List<KeuanganRow>(o.Dk == Dk.Tagihan & o.Tgl >= tglMulai & o.Tgl <= tglBerakhir & o.TenantId == tenantId);
                            list2 = list2.OrderByDescending(o => o.Tgl).Take(5).ToList();

                            foreach (var orow in list2)
                            {
                                orow.Jmlh = String.Format(CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", long.Parse(orow.Jmlh)).Replace(",00", "");
                            }
                            m.arrTagihanBaru = list2;
                        }                        
                    }

                    // Clients are not filtered by date: every KlienRow of the tenant is listed, on
                    // a separate connection.
                    using (var connection = sqlConnections.NewFor<KlienRow>())
                    {
                        var moKlien = connection.List<KlienRow>(kli.TenantId == tenantId);
                        m.arrPelanggan = moKlien;
                    }

                    // The built model is what the cache stores and returns, so repeat requests
                    // within the window get this same instance.
                    return m;
                });
            // An absolute view path is used, so the view is found even though it lives outside the
            // controller's folder.
            return View("~/Modules/ENotaris/Keuangan/DashboardIndex.cshtml", model);            
        }
    }

    /// <summary>
    /// View model for DashboardIndex.cshtml; money fields are whole rupiah as long.
    /// </summary>
    public class DashboardKeuanganPageModel
    {
        /// <summary>
        /// The sum of Jmlh over Tagihan rows in the range.
        /// </summary>
        public long Tagihan { get; set; }
        public long Bayar { get; set; }
        /// <summary>
        /// The sum of Jmlh over HapusPiutang rows; it can stay 0 when there are none.
        /// </summary>
        public long HapusHutang { get; set; }
        /// <summary>
        /// Tagihan minus Bayar minus HapusHutang; it can be negative if payments exceed bills.
        /// </summary>
        public long Sisa { get; set; }
        /// <summary>
        /// Row counts per kind; TotalSeluruh is their sum.
        /// </summary>
        public int TotalTagihan { get; set; }
        public int TotalBayar { get; set; }
        public int TotalHutang { get; set; }
        public int TotalSeluruh { get; set; }
        /// <summary>
        /// Up to five latest Bayar rows whose Jmlh holds display text such as "Rp. 1.500.000", not
        /// a number.
        /// </summary>
        public List<KeuanganRow> arrBayarBaru { get; set; }
        /// <summary>
        /// Every client of the tenant, whatever the date range.
        /// </summary>
        public List<KlienRow> arrPelanggan { get; set; }
        /// <summary>
        /// Up to five latest Tagihan rows, formatted the same way as arrBayarBaru.
        /// </summary>
        public List<KeuanganRow> arrTagihanBaru { get; set; }
    }
}
