/*
 * Defines the report grid for luar wilayah deeds, which adds land, tax and payment columns to the
 * party and certificate columns, each checked against MenuAktaRow. Only the deed date and the
 * hidden creation date offer quick filters.
 */
using System;

namespace Serenity.LembarKerja.MenuPpatLuarWilayah.Columns
{
    using Serenity.ComponentModel;
    using Serenity.Klien;

    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    [ColumnsScript("MenuPpatLuarWilayah.MenuPpatLuarWilayahReports")]
    public class MenuPpatLuarWilayahReportsColumns
    {
        [Width(180)]
        public int JenisAkta { get; set; }

        [Width(100)]
        public String NoAkta { get; set; }

        [Width(105), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }

        [Width(450), KlienListFormatter]
        public String PihakMengalihkan { get; set; }

        [Width(450), KlienListFormatter]
        public String PihakMenerima { get; set; }

        [EditLink, Width(230)]
        public int JenisSertif { get; set; }

        [Width(100)]
        public String NoHak { get; set; }

        /// <summary>
        /// This column and the other unsized ones have no Width attribute, so they take the grid's
        /// default width.
        /// </summary>
        public String LetakTanah { get; set; }

        /// <summary>
        /// Money amounts are strings, so they are right-aligned explicitly and given a matching
        /// header class.
        /// </summary>
        [AlignRight, HeaderCssClass("text-end")]
        public String HrgPengalihan { get; set; }

        [AlignRight, HeaderCssClass("text-end")]
        public String Spptpbb { get; set; }

        [AlignRight, HeaderCssClass("text-end")]
        public String Njop { get; set; }

        public DateTime TglSpp { get; set; }

        [AlignRight, HeaderCssClass("text-end")]
        public String NominalSpp { get; set; }

        public DateTime TglSsb { get; set; }

        [AlignRight, HeaderCssClass("text-end")]
        public String NominalSsb { get; set; }

        /// <summary>
        /// The column is hidden but still a quick filter, so a report can be narrowed by creation
        /// date without showing that date.
        /// </summary>
        [QuickFilter]
        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public int BuatOleh { get; set; }

        [Hidden]
        public int UpdateOleh { get; set; }
    }
}
