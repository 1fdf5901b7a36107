/*
 * Gives LembarkerjaProgressRow a second column set, keyed
 * "ENotaris.LembarkerjaProgressSettingColumns", which replaces TargetSelesai with JmlHr alongside
 * Nama and Catatan.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;

    [ColumnsScript("ENotaris.LembarkerjaProgressSettingColumns"), BasedOnRow(typeof(LembarkerjaProgressRow), CheckNames = true)]
    public class LembarkerjaProgressSettingColumns
    {
        
        [EditLink]
        public String Nama { get; set; }

        [EditLink, Width(50)]
        public Int32 JmlHr { get; set; }

        public String Catatan { get; set; }

    }
}
