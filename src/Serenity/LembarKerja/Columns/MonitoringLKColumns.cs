/*
 * Builds a second grid over LembarKerjaRow, keyed "ENotaris.MonitoringLK", with much the same
 * columns as the LembarKerja set but led by TargetSelesai. That date sorts ascending when the grid
 * opens and has a quick filter. Status gets a multi-select quick filter, and NmLayanan no longer
 * has one.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    [ColumnsScript("ENotaris.MonitoringLK"), BasedOnRow(typeof(LembarKerjaRow), CheckNames = true)]
    public class MonitoringLKColumns
    {
        
        /// <summary>
        /// The ascending sort puts the earliest target dates at the top, and DateEditor gives the
        /// quick filter a date editor.
        /// </summary>
        [EditLink, Width(130), DateEditor, QuickFilter(true), SortOrder(1, descending: false)]
        public DateTime TargetSelesai { get; set; }

        [EditLink, Width(40), HeaderCssClass("text-end"), AlignRight, Hidden]
        public int IdLK { get; set; }

        [EditLink, Width(100), AlignCenter]
        public DateTime TglOrder { get; set; }

        [EditLink, Width(90)]
        public String NoOrder { get; set; }


        [EditLink]
        public String NmLk { get; set; }

        /// <summary>
        /// The multiple option lets the Status quick filter take several enum values at once, so
        /// rows matching any of them are shown.
        /// </summary>
        [Width(130), QuickFilter(true), EnumEditor]
        [QuickFilterOption("multiple", true)]
        public Web.Modules.eNotaris.StatusLKEnum.StatusLKEnum Status { get; set; }

        [EditLink]
        public String KlienName { get; set; }

        [Width(230)]
        public int NmLayanan { get; set; }        

        [Width(150)]
        public Web.Modules.eNotaris.TypeKlienEnum.TypeKlienEnum TypeKlien { get; set; }

        [Width(75)]
        public Web.Modules.eNotaris.JenisPekerjaanEnum.JenisPekerjaanEnum JenisPekerjaan { get; set; }

        [Width(200)]
        public String IdKeuanganNamaLk { get; set; }

        [Width(210)]
        public String IdPerusahaanNmLembaga { get; set; }        

        [AlignRight, Width(110), HeaderCssClass("text-end")]
        public string TotalTagihan { get; set; }

        [AlignRight, Width(150), HeaderCssClass("text-end")]
        public string TerimaPembayaran { get; set; }

        [AlignRight, Width(150), HeaderCssClass("text-end")]
        public string Piutang { get; set; }

        [Hidden]
        public int BuatOleh { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

    }
}
