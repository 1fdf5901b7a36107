/*
 * Declares two grid column layouts over MenuAktaRow, each published to the client as a columns
 * script under its own key. The first layout shows the parties to the deed, with quick filters on
 * deed type and date. The second shows certificate and price columns, with edit links on type,
 * number and certificate. Attributes here set width, alignment and filtering for each column, on
 * top of what the row itself declares.
 */
using Serenity.ComponentModel;
using Serenity.Extensions;
using System;

namespace Serenity.LembarKerja.MenuPpat.Columns
{
    /// <summary>
    /// CheckNames makes Serenity reject any property here that has no matching field in
    /// MenuAktaRow, so renaming a row field means renaming it here as well.
    /// </summary>
    [ColumnsScript("ENotaris.MenuAktaPpat"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuPpatAktaColumns
    {
        [Width(180), QuickFilter]
        public Int32 JenisAkta { get; set; }
        [Width(75)]
        public String NoAkta { get; set; }
        [Width(86), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        [Width(450), Klien.KlienListFormatter]
        public String PihakMengalihkan { get; set; }
        [Width(450), Klien.KlienListFormatter]
        public String PihakMenerima { get; set; }

        /// <summary>
        /// The audit fields stay in the column set but are hidden from the grid view.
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

    [ColumnsScript("ENotaris.MenuPpat"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuPpatColumns
    {
        [Width(180), EditLink]
        public Int32 JenisAkta { get; set; }
        [Width(100), EditLink]
        public String NoAkta { get; set; }
        [Width(105), AlignCenter]
        public DateTime TglAkta { get; set; }
        [Width(230), EditLink]
        public Int32 JenisSertif { get; set; }
        [Width(100)]
        public String NoHak { get; set; }
        /// <summary>
        /// The amount is a string, so right alignment and the text-end header class are set to line
        /// up the cells and the header like numbers.
        /// </summary>
        [Width(140), AlignRight, HeaderCssClass("text-end")]
        public String HrgAkta { get; set; }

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
