/*
 * Defines the main "ENotaris.LembarKerja" grid over LembarKerjaRow. The id, order date, order
 * number, name, client name and target date all open the edit dialog, and NmLayanan is the only
 * quick filter. The three money columns at the end are right aligned, with headers to match.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    [ColumnsScript("ENotaris.LembarKerja"), BasedOnRow(typeof(LembarKerjaRow), CheckNames = true)]
    public class LembarKerjaColumns
    {
        /// <summary>
        /// The key is spelled IdLK here, so the row field must be spelled the same way for the name
        /// check to pass.
        /// </summary>
        [EditLink, Width(40), HeaderCssClass("text-end"), AlignRight, Hidden]
        public int IdLK { get; set; }
        
        [EditLink, Width(100), AlignCenter]
        public DateTime TglOrder { get; set; }

        [EditLink, Width(90)]
        public String NoOrder { get; set; }

        [EditLink]
        public String NmLk { get; set; }

        [Width(118)]
        public Web.Modules.eNotaris.StatusLKEnum.StatusLKEnum Status { get; set; }

        [EditLink]
        public String KlienName { get; set; }

        [Width(230), QuickFilter(true)]
        public int NmLayanan { get; set; }

        [Width(150)]
        public Web.Modules.eNotaris.TypeKlienEnum.TypeKlienEnum TypeKlien { get; set; }

        [EditLink, Width(90)]
        public DateTime TargetSelesai { get; set; }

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

        /// <summary>
        /// Only three audit fields appear in this set; UpdateOleh, which other column sets hide, is
        /// not listed here.
        /// </summary>
        [Hidden]
        public int BuatOleh { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }


    }
}
