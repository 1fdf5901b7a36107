/*
 * Defines the main notarial deed grid over MenuAktaRow. Deed type and number open the edit dialog,
 * the deed date is centered, the price is right-aligned, and the audit columns are hidden.
 */
using Serenity.ComponentModel;
using System;
using Serenity.LembarKerja;

namespace Serenity.LembarKerja.MenuNotaris.Columns
{
    [ColumnsScript("MenuNotaris.MenuNotaris")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisColumns
    {
        [EditLink, Width(260)]
        public int JenisAkta { get; set; }
        [EditLink, Width(75)]
        public string NoAkta { get; set; }
        [Width(90), AlignCenter]
        public DateTime TglAkta { get; set; }

        /// <summary>
        /// The price is right-aligned, and its header gets the text-end class so the header lines
        /// up with the values.
        /// </summary>
        [Width(140), AlignRight, HeaderCssClass("text-end")]
        public string HrgAkta { get; set; }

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
