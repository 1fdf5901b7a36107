/*
 * Lists the KasBankRow fields shown in the "ENotaris.KasBank" grid, in display order; names are
 * checked against the row, and DisplayNm is the only column that opens the edit dialog.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    [ColumnsScript("ENotaris.KasBank"), BasedOnRow(typeof(KasBankRow), CheckNames = true)]
    public class KasBankColumns
    {
        [Hidden, AlignRight, HeaderCssClass("text-end")]
        public Int32 Id { get; set; }
        [EditLink]
        public String DisplayNm { get; set; }
        public Int32 JenisBank { get; set; }
        public String AtasNm { get; set; }
        public String NoRek { get; set; }
        public String Cabang { get; set; }

    }
}
