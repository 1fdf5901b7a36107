/*
 * Defines the notarial deed report grid over MenuAktaRow with no edit links. Quick filters on the
 * deed date and the creation date narrow the report. The transferring and receiving parties are
 * shown through KlienListFormatter in wide columns.
 */
using Serenity.ComponentModel;
using Serenity.Klien;
using System;

namespace Serenity.LembarKerja.MenuNotaris.Columns
{
    [ColumnsScript("MenuNotaris.MenuNotarisReports")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisReportsColumns
    {
        [Width(260)]
        public int JenisAkta { get; set; }
        [Width(75)]
        public string NoAkta { get; set; }
        [Width(90), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        /// <summary>
        /// The party columns are strings rendered by KlienListFormatter. At 450 pixels each, they
        /// are the widest columns in the grid.
        /// </summary>
        [Width(450),KlienListFormatter]
        public string PihakMengalihkan { get; set; }
        [Width(450), KlienListFormatter]
        public string PihakMenerima { get; set; }


        [QuickFilter, Width(135)]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
        [Hidden]
        public int UpdateOleh { get; set; }


    }
}
