/*
 * Gives KeuanganRow a second column set, "ENotaris.KeuanganEditor". It drops KlienId and the two
 * IdLk-prefixed columns, moves Dk after JatuhTempo, and keeps IdLk as its only quick filter.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ColumnsScript("ENotaris.KeuanganEditor"), BasedOnRow(typeof(KeuanganRow), CheckNames = true)]
    public class KeuanganEditorColumns
    {
        
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, Width(40), HeaderCssClass("text-end"), Hidden]
        public Int32 Id { get; set; }


        [AlignCenter, Width(102)]
        public DateTime Tgl { get; set; }

        [Width(220), EditLink]
        public String Uraian { get; set; }

        [AlignCenter, Width(102), EditLink]
        public DateTime JatuhTempo { get; set; }

        [Width(157)]
        public Web.Modules.eNotaris.KeuanganStatusEnum.KeuanganStatusEnum Dk { get; set; }

        [AlignRight, Width(90), HeaderCssClass("text-end")]
        public String Jmlh { get; set; }

        /// <summary>
        /// BayarKe uses the same PembayaranFormatter as in the main Keuangan column set.
        /// </summary>
        [Width(150), PembayaranFormatter]
        public int BayarKe { get; set; }

        /// <summary>
        /// IdLk carries the only quick filter in this set, even though the column itself stays
        /// hidden.
        /// </summary>
        [QuickFilter(true), Hidden]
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
