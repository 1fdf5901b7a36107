/*
 * Carries the dashboard figures to the view: per-kind client counts and their sum, plus up to five
 * rows each for the newest, bank and company lists.
 */
using System.Collections.Generic;

namespace Serenity.Klien
{
    public class DashboardPageModel
    {
        public int TotalKlien { get; set; }
        public int KlienPribadi { get; set; }
        public int KlienBank { get; set; }
        public int KlienPerusahaan { get; set; }
        public int TotalKategori { get; set; }
        public List<KlienRow> arrKlienBank { get; set; }
        public List<KlienRow> arrKlienPerusahaan { get; set; }
        public List<KlienRow> arrKlienTerbaru { get; set; }
    }
}
