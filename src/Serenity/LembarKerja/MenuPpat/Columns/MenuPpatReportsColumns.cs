/*
 * Defines the report grid layout over MenuAktaRow, published under its own columns script key. It
 * puts party, certificate, land, price and tax-payment columns in one grid. Attributes set the
 * width, alignment and quick filters for each column.
 */
using Serenity.ComponentModel;
using Serenity.Extensions;
using System;

namespace Serenity.LembarKerja.MenuPpat.Columns
{
    [ColumnsScript("ENotaris.MenuPpatReports"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuPpatReportsColumns
    {
        [Width(180)]
        public Int32 JenisAkta { get; set; }
        [Width(100)]
        public String NoAkta { get; set; }
        [Width(105), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        [Width(450), Klien.KlienListFormatter]
        public String PihakMengalihkan { get; set; }
        [Width(450), Klien.KlienListFormatter]
        public String PihakMenerima { get; set; }

        /// <summary>
        /// The certificate type is the only column in this report that opens the edit dialog.
        /// </summary>
        [Width(230), EditLink]
        public Int32 JenisSertif { get; set; }
        [Width(100)]
        public String NoHak { get; set; }
        public String LetakTanah { get; set; }

        /// <summary>
        /// These amounts are strings, so right alignment and the text-end header class make them
        /// display like numbers.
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
        /// The creation date gets a quick filter even though its column is hidden.
        /// </summary>
        [QuickFilter, Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public Int32 UpdateOleh { get; set; }
    }
}
