/*
 * Carries the dashboard data from DashboardController to its view: six order counts, up to five
 * waiting and five active orders whose Piutang already holds display text, up to ten log notes,
 * and the tenant's users and clients.
 */
using System.Collections.Generic;

namespace Serenity.LembarKerja
{
    public class DashboardPageModel
    {
        public int TotalOrder { get; set; }
        public int OrderMenunggu { get; set; }
        public int OrderAktif { get; set; }
        public int OrderDraft { get; set; }
        public int OrderBatal { get; set; }
        public int OrderSelesai { get; set; }
        public List<LembarKerjaRow> arrLembarKerjaMenunggu { get; set; }
        public List<LembarKerjaRow> arrLembarKerjaAktif { get; set; }
        public List<LogNote.LogNoteRow> arrLogNote { get; set; }
        public List<SerenityInduk.Administration.UserRow> arrUser { get; set; }
        public List<Klien.KlienRow> arrKlien { get; set; }
    }
}
