/*
 * Shows each LembarkerjaProgressRow as target date, name and note in the
 * "ENotaris.LembarkerjaProgress" grid; the first two open the editor, and Catatan is plain text.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    [ColumnsScript("ENotaris.LembarkerjaProgress"), BasedOnRow(typeof(LembarkerjaProgressRow), CheckNames = true)]
    public class LembarkerjaProgressColumns
    {
        
        [EditLink, Width(120)]
        public DateTime TargetSelesai { get; set; }

        [EditLink]
        public String Nama { get; set; }

        public String Catatan { get; set; }

    }
}
