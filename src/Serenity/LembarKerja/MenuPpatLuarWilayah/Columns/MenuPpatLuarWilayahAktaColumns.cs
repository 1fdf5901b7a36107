/*
 * Defines the column layout of the luar wilayah akta grid, published under the ColumnsScript name.
 * CheckNames requires each property name to match a MenuAktaRow field. Deed type and deed date get
 * quick filters, both party columns render through KlienListFormatter, and the audit fields stay
 * hidden.
 */
using System;

namespace Serenity.LembarKerja.MenuPpatLuarWilayah.Columns
{
    using Serenity.ComponentModel;
    using Serenity.Klien;

    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    [ColumnsScript("MenuPpatLuarWilayah.MenuPpatLuarWilayahAkta")]
    public class MenuPpatLuarWilayahAktaColumns
    {
        [Width(180),QuickFilter]
        public int JenisAkta {get; set;}
        [Width(100)]
        public String NoAkta { get; set; }
        [Width(105),AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        [Width(450), KlienListFormatter]
        public String PihakMengalihkan { get; set; }
        [Width(450), KlienListFormatter]
        public String PihakMenerima { get; set; }
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
        [Hidden]
        public int UpdateOleh { get; set; }
    }
}
