/*
 * Declares a report grid layout for MenuAktaRow under "MenuNotarisLain.MenuNotarisLainReports".
 * Compared with the Akta layout, it filters on TglAkta and TglBuat instead of JenisAkta. It also
 * shows TglBuat as a visible 135-pixel column, where the other layouts hide it.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Klien;
using System;

namespace Serenity.LembarKerja.MenuNotarisLain.Columns
{
    [ColumnsScript("MenuNotarisLain.MenuNotarisLainReports")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisLainReportsColumns
    {
        [Width(260)]
        public Int32 JenisAkta { get; set; }
        [Width(75)]
        public String NoAkta { get; set; }
        [Width(90), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        [Width(450), KlienListFormatter]
        public string PihakMengalihkan { get; set; }
        [Width(450), KlienListFormatter]
        public string PihakMenerima { get; set; }
        /// <summary>
        /// A quick filter on the creation date lets reports be narrowed by when a record was
        /// entered, not only by its deed date.
        /// </summary>
        [QuickFilter, Width(135)]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public Int32 UpdateOleh { get; set; }
    }
}
