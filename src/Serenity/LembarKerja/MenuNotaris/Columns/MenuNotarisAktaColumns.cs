/*
 * Lays out the MenuNotarisAkta grid over MenuAktaRow with fixed widths in pixels, puts both party
 * columns through KlienListFormatter, and carries the audit columns without showing them.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Klien;
using System;

namespace Serenity.LembarKerja.MenuNotaris.Columns
{
    /// <summary>
    /// Akta grid for this menu, with quick filters on deed kind and date.
    /// </summary>
    [ColumnsScript("MenuNotaris.MenuNotarisAkta")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisAktaColumns
    {
        [Width(260), QuickFilter]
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
        /// Hidden keeps these audit columns out of view while they stay defined. CheckNames on the
        /// class requires every property name here to exist on MenuAktaRow.
        /// </summary>
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public Int32 UpdateOleh { get; set; }
    }
}
