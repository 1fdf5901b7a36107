/*
 * Serves the dashboard page for a signed-in user. It finds the user's tenant and picks a date
 * range: the current month, or two parsed query dates. It then builds a DashboardPageModel with
 * order counts by status, up to five waiting and five active orders with formatted receivables,
 * the tenant's users and clients, and the ten newest log notes. The model is built inside a cache
 * factory keyed by tenant and dates, so a repeat request within the cache lifetime skips every
 * query.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Klien;
using Serenity.LogNote;
using Serenity.Web.Modules.eNotaris.StatusLKEnum;
using SerenityInduk.Membership.Pages;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Administrations = SerenityInduk.Administration;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// Only signed-in users reach this controller, and LoginLimit also applies; with this route
    /// template the action is served at LembarKerja/Dashboard/Index.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [LoginLimit, Route("LembarKerja/Dashboard/[action]")]

    public class DashboardController : Controller
    {
        /// <summary>
        /// Builds the dashboard for the signed-in user's tenant. If a date is missing or unreadable,
        /// it covers the current month. Otherwise both dates are parsed with DateTime.Parse and used
        /// as an inclusive range.
        /// </summary>
        [HttpGet]
        public ActionResult Index(
            [FromServices] ITwoLevelCache cache,
            [FromServices] ISqlConnections sqlConnections,
            string tglMulai, string tglBerakhir)
        {
            // Both services come from dependency injection; a missing one fails here rather than
            // at first use of the cache or a connection.
            if (cache == null)
                throw new ArgumentNullException("cache");

            if (sqlConnections == null)
                throw new ArgumentNullException("sqlConnections");

            // These field sets build the SQL criteria below; inside the OrderByDescending lambdas
            // near the end, l names the row instead.
            var lk = LembarKerjaRow.Fields;
            var l = LogNoteRow.Fields;
            var u = Administrations.UserRow.Fields;
            List<Administrations.UserRow> itUser;
            // The user row is read by the numeric id from the identity; int.Parse throws if that
            // identifier is not an integer.
            using (var userConnection = sqlConnections.NewFor<Administrations.UserRow>())
                itUser = userConnection.List<Administrations.UserRow>(u.UserId == int.Parse(User.GetIdentifier()));
            // If no user row matches, itUser[0] throws and no page is built; every query below
            // filters on this tenant id.
            var tenantId = int.Parse(itUser[0].TenantId.ToString());
            var kli = KlienRow.Fields;
            var users = Administrations.UserRow.Fields;
            // A range is used only when both dates parse; otherwise both are nulled. So the later
            // DateTime.Parse calls only see strings that passed TryParse under the same current
            // culture.
            if (!DateTime.TryParse(tglMulai, out _) || !DateTime.TryParse(tglBerakhir, out _))
                tglMulai = tglBerakhir = null;

            // The start length marks where the start ends even when dates contain colons: start
            // "1/3/2024 10:00" and end "2/3/2024" give ":14:1/3/2024 10:00:2/3/2024", and no other
            // split of that text has length 14. The -1 stands for no dates.
            var pageModelKey = "DashboardPageModel:" + tenantId + ":" +
                (tglMulai == null ? -1 : tglMulai.Length) + ":" + tglMulai + ":" + tglBerakhir;

            // The model lives only in the local store, for 100 ms, and is tied to LembarKerjaRow's
            // generation key, so a change that bumps that key drops it sooner. Changes to users,
            // clients or log notes are covered only by the expiry. Rows are cached already
            // formatted.
            var pageModel = cache.GetLocalStoreOnly(pageModelKey,
                TimeSpan.FromMilliseconds(100), lk.GenerationKey, () =>
             {
                 DashboardPageModel StatusModel = new DashboardPageModel();

                 using (var connection = sqlConnections.NewFor<LembarKerjaRow>())
                 {
                     // Both dates are null (none given, or one missing or unreadable) for the
                     // current-month default.
                     if (tglMulai == null && tglBerakhir == null)
                     {
                         var thnskrg = DateTime.Now.Year;
                         var blnskrg = DateTime.Now.Month;
                         // This runs from the first to the last day of the current month. For
                         // example, in February 2024 the range is 1 Feb 00:00 to 29 Feb 23:59:59.
                         DateTime tglFrom = new DateTime(thnskrg, blnskrg, 1);
                         // AddMonths carries December into January of the next year, and stepping
                         // back one second makes the last second of the month the inclusive end.
                         DateTime tglBulanDepan = tglFrom.AddMonths(1);
                         DateTime tglTo = tglBulanDepan.AddSeconds(-1);

                         // Each count is its own query with the same tenant and date filter; only
                         // the status test differs.
                         StatusModel.OrderAktif = connection.Count<LembarKerjaRow>((
                                 ((lk.Status == StatusLKEnum.Aktif) && (lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)));
                         StatusModel.OrderSelesai = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Selesai) && (lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)));
                         // TotalOrder has no status test, so it counts rows of every status in the
                         // range.
                         StatusModel.TotalOrder = connection.Count<LembarKerjaRow>((
                             ((lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)));
                         StatusModel.OrderMenunggu = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Menunggu) && (lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)));
                         StatusModel.OrderBatal = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Batal) && (lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)));
                         StatusModel.OrderDraft = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Draft) && (lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)));
                         // All matching rows are loaded and the first five kept in memory, in
                         // whatever order the database returns them, since no sort is given.
                         StatusModel.arrLembarKerjaAktif = connection.List<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Aktif) && (lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)))
                             .Take(5).ToList();
                         StatusModel.arrLembarKerjaMenunggu = connection.List<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Menunggu) && (lk.TglOrder >= tglFrom) && (lk.TglOrder <= tglTo)) && (lk.TenantId == tenantId)))
                             .Take(5).ToList();

                         // For example, Piutang "1500000" becomes "Rp. 1.500.000" and "1500.5"
                         // becomes "Rp. 1.500,50". Text that the invariant culture cannot parse
                         // throws FormatException and fails the page.
                         foreach (LembarKerjaRow LembarKerja in StatusModel.arrLembarKerjaMenunggu)
                         {
                             // Piutang is replaced in place with display text; an empty one shows
                             // as 0. The id-ID culture groups thousands with dots and uses a comma
                             // as the decimal mark, so whole amounts drop their ",00".
                             LembarKerja.Piutang = string.Format(System.Globalization.CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", decimal.Parse(LembarKerja.Piutang ?? "0", System.Globalization.CultureInfo.InvariantCulture)).Replace(",00", "");
                         }
                         foreach (LembarKerjaRow LembarKerja in StatusModel.arrLembarKerjaAktif)
                         {
                             LembarKerja.Piutang = string.Format(System.Globalization.CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", decimal.Parse(LembarKerja.Piutang ?? "0", System.Globalization.CultureInfo.InvariantCulture)).Replace(",00", "");
                         }
                     }
                     else
                     {
                         // The end bound is the end date plus one day, inclusive: an end of
                         // 2024-03-10 admits rows up to 2024-03-11 00:00:00. So the whole end day
                         // counts, as does a row stamped exactly at that midnight.
                         StatusModel.OrderAktif = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Aktif) && (lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)));
                         StatusModel.OrderSelesai = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Selesai) && (lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)));
                         StatusModel.TotalOrder = connection.Count<LembarKerjaRow>((
                             ((lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)));
                         StatusModel.OrderMenunggu = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Menunggu) && (lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)));
                         StatusModel.OrderBatal = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Batal) && (lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)));
                         StatusModel.OrderDraft = connection.Count<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Draft) && (lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)));
                         StatusModel.arrLembarKerjaAktif = connection.List<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Aktif) && (lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)))
                             .Take(5).ToList();
                         StatusModel.arrLembarKerjaMenunggu = connection.List<LembarKerjaRow>((
                             ((lk.Status == StatusLKEnum.Menunggu) && (lk.TglOrder >= DateTime.Parse(tglMulai)) && (lk.TglOrder <= DateTime.Parse(tglBerakhir).AddDays(1))) && (lk.TenantId == tenantId)))
                             .Take(5).ToList();

                         foreach (LembarKerjaRow LembarKerja in StatusModel.arrLembarKerjaMenunggu)
                         {
                             LembarKerja.Piutang = string.Format(System.Globalization.CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", decimal.Parse(LembarKerja.Piutang ?? "0", System.Globalization.CultureInfo.InvariantCulture)).Replace(",00", "");
                         }
                         foreach (LembarKerjaRow LembarKerja in StatusModel.arrLembarKerjaAktif)
                         {
                             LembarKerja.Piutang = string.Format(System.Globalization.CultureInfo.CreateSpecificCulture("id-id"), "Rp. {0:N2}", decimal.Parse(LembarKerja.Piutang ?? "0", System.Globalization.CultureInfo.InvariantCulture)).Replace(",00", "");
                         }
                     }
                 }
                 // Users and clients are listed for the whole tenant with no date filter, each on
                 // its own connection.
                 using (var connection = sqlConnections.NewFor<Administrations.UserRow>())
                 {
                     StatusModel.arrUser = connection.List<Administrations.UserRow>(users.TenantId == tenantId);
                 }
                 using (var connection = sqlConnections.NewFor<KlienRow>())
                 {
                     StatusModel.arrKlien = connection.List<KlienRow>(kli.TenantId == tenantId);
                 }
                 using (var connection = sqlConnections.NewFor<LogNoteRow>())
                 {
                     // Log notes follow the same range rules as the orders.
                     if (tglMulai == null && tglBerakhir == null)
                     {
                         var thnskrg = DateTime.Now.Year;
                         var blnskrg = DateTime.Now.Month;
                         DateTime tglFrom = new DateTime(thnskrg, blnskrg, 1);
                         DateTime tglBulanDepan = tglFrom.AddMonths(1);
                         DateTime tglTo = tglBulanDepan.AddSeconds(-1);
                         // Only notes of type "log" are shown: the ten newest by Tgl.
                         StatusModel.arrLogNote = connection.List<LogNoteRow>((
                            ((l.Type == "log") && (l.Tgl >= tglFrom) && (l.Tgl <= tglTo)) && (l.TenantId == tenantId))).OrderByDescending(l=>l.Tgl).Take(10).ToList();
                     }
                     else
                     {
                         // All notes in range are loaded, then sorted newest first by Tgl and cut
                         // to ten in memory.
                         StatusModel.arrLogNote = connection.List<LogNoteRow>((
                            ((l.Type == "log") && (l.Tgl >= DateTime.Parse(tglMulai)) && (l.Tgl <= DateTime.Parse(tglBerakhir).AddDays(1))) && (l.TenantId == tenantId))).OrderByDescending(l => l.Tgl).Take(10).ToList();
                     }
                 }
                 return StatusModel;
             });
            // The view is named by its full path, so the controller and route names do not choose
            // it.
            return View("~/Modules/ENotaris/LembarKerja/DashboardIndex.cshtml", pageModel);
        }
    }
}
