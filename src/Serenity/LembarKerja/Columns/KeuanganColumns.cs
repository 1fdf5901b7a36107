/*
 * Describes the main KeuanganRow grid, registered as "ENotaris.Keuangan1" and kept apart from the
 * editor column set for the same row. Tgl and Dk get quick filters above the grid, Uraian and
 * JatuhTempo open the record, and BayarKe and two IdLk-prefixed columns are drawn by custom
 * formatters.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ColumnsScript("ENotaris.Keuangan1"), BasedOnRow(typeof(KeuanganRow), CheckNames = true)]
    public class KeuanganColumns
    {
        
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, Width(40), HeaderCssClass("text-end"), Hidden]
        public Int32 Id { get; set; }


        [AlignCenter, Width(102), QuickFilter(true)]
        public DateTime Tgl { get; set; }

        [QuickFilter(true), Width(157)]
        public Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum Dk { get; set; }

        [Width(157)]
        public int KlienId { get; set; }

        [Width(220), EditLink]
        public String Uraian { get; set; }

        [AlignCenter, Width(102), EditLink]
        public DateTime JatuhTempo { get; set; }

        /// <summary>
        /// Jmlh is right aligned, and the text-end header class keeps its title lined up over the
        /// figures.
        /// </summary>
        [AlignRight, Width(90), HeaderCssClass("text-end")]
        public String Jmlh { get; set; }

        [Width(150), PembayaranFormatter]
        public int BayarKe { get; set; }

        [Width(90), KeuanganLKFormatter]
        public String IdLkNoOrder { get; set; }

        [KeuanganLKFormatter]
        public String IdLkNmLk { get; set; }

        /// <summary>
        /// IdLk stays hidden, while the IdLkNoOrder and IdLkNmLk columns above are the ones that
        /// are shown.
        /// </summary>
        [Hidden]
        public int IdLk { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int UpdateOleh { get; set; }

    }
}
