/*
 * Lists LembarkerjaProgressRow entries under "ENotaris.MonitoringProses", sorted by earliest
 * TargetSelesai, with quick filters on that date and on Selesai, plus the three IdLk-prefixed
 * columns.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using Serenity.Web.Modules.eNotaris.SelesaiEnum;

    [ColumnsScript("ENotaris.MonitoringProses"), BasedOnRow(typeof(LembarkerjaProgressRow), CheckNames = true)]
    public class MonitoringProsesColumns
    {
        [DateEditor, QuickFilter(true), SortOrder(1, descending: false), Width(135)]
        public DateTime TargetSelesai { get; set; }

        [Width(102)]
        public DateTime IdLkTglOrder { get; set; }

        [Width(172)]
        public String Nama { get; set; }

        /// <summary>
        /// Selesai is typed as SelesaiEnum, and EnumEditor turns its quick filter into a choice
        /// among that enum's values.
        /// </summary>
        [QuickFilter(true), EnumEditor, Width(114)]
        public SelesaiEnum Selesai { get; set; }

        [Width(102)]
        public int IdLkNoOrder { get; set; }

        [Width(265)]
        public String IdLkNmLk { get; set; }

    }
}
