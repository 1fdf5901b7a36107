/*
 * Lists the process type, the price and a visible creation date, each matched to a MenuProsesRow
 * field; the update fields stay hidden.
 */
using System;

namespace Serenity.LembarKerja.MenuProses.Columns
{
    using Serenity.ComponentModel;

    /// <summary>
    /// Report grid layout for extra processes, published under the script name
    /// MenuProses.MenuProsesReports.
    /// </summary>
    [BasedOnRow(typeof(MenuProsesRow), CheckNames = true)]
    [ColumnsScript("MenuProses.MenuProsesReports")]
    public class MenuProsesReportsColumns
    {
        [Width(160)]
        public int JenisProses { get; set; }

        [Width(110), AlignRight, HeaderCssClass("text-end")]
        public string HargaProses { get; set; }

        /// <summary>
        /// Unlike the main grid, this grid shows the creation date and offers it as a quick filter.
        /// </summary>
        [QuickFilter]
        [Width(135)]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

        [Hidden]
        public int BuatOleh { get; set; }
    }
}
