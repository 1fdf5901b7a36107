/*
 * Defines three grid column sets over MenuAktaRow, each published under its own key and checked
 * against the row by CheckNames. The Akta set has quick filters on type and date. The main set
 * opens records through edit links and adds the price column. The Reports set shows creation time
 * and lets users filter by it, and all three sets hide the remaining audit fields.
 */
using Serenity.ComponentModel;
using System;

namespace Serenity.LembarKerja.MenuWaarmerking.Columns
{
    [ColumnsScript("MenuWaarmerking.MenuWaarmerkingAkta"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuWaarmerkingAktaColumns
    {
        /// <summary>
        /// QuickFilter puts a filter for this column above the grid. Column widths are in pixels.
        /// </summary>
        [Width(240), QuickFilter]
        public Int32 JenisAkta { get; set; }
        [Width(88), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        [Width(140)]
        public String NoAkta { get; set; }
        [Width(260)]
        public Int32 PihakMenandatangani { get; set; }
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public Int32 UpdateOleh { get; set; }

    }

    [ColumnsScript("MenuWaarmerking.MenuWaarmerking"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuWaarmerkingColumns
    {
        /// <summary>
        /// EditLink turns the cells of these three columns into links that open the record's edit
        /// dialog.
        /// </summary>
        [EditLink, Width(240)]
        public Int32 JenisAkta { get; set; }
        [EditLink, Width(140)]
        public String NoAkta { get; set; }
        [EditLink, Width(260)]
        public Int32 PihakMenandatangani { get; set; }
        [Width(88), AlignCenter]
        public DateTime TglAkta { get; set; }
        /// <summary>
        /// The text-end class right-aligns the header so it lines up with the right-aligned
        /// amounts.
        /// </summary>
        [Width(120), AlignRight, HeaderCssClass("text-end")]
        public Int32 HrgAkta { get; set; }
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public Int32 UpdateOleh { get; set; }
    }

    [ColumnsScript("MenuWaarmerking.MenuWaarmerkingReports"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuWaarmerkingReportsColumns
    {
        [Width(240)]
        public Int32 JenisAkta { get; set; }
        [Width(140)]
        public String NoAkta { get; set; }
        [Width(88), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        [Width(260)]
        public Int32 PihakMenandatangani { get; set; }
        /// <summary>
        /// Only the Reports set shows TglBuat, which lets users filter rows by creation time.
        /// </summary>
        [Width(135), QuickFilter]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public Int32 UpdateOleh { get; set; }
    }

}
