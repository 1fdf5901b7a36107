/*
 * Lays out the "ENotaris.Laporan" grid over MenuAktaRow. Its columns, widths and formatters match
 * the MenuAkta column set, except that no initial sort order is declared. TglAkta is the only
 * quick filter.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ColumnsScript("ENotaris.Laporan"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class LaporanColumns
    {
        /// <summary>
        /// The hidden Id still carries KeuanganLKFormatter, as do NoAkta and the two IdLk-prefixed
        /// columns.
        /// </summary>
        [KeuanganLKFormatter, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end"), Hidden]
        public Int32 Id { get; set; }

        [Width(159)]
        public Web.Modules.eNotaris.MenuAktaEnum.MenuAktaEnum TypeAkta { get; set; }

        [Width(73), KeuanganLKFormatter]
        public String NoAkta { get; set; }

        [Width(111), KeuanganLKFormatter]
        public String IdLkNoOrder { get; set; }

        [Width(200), KeuanganLKFormatter]
        public String IdLkNmLk { get; set; }   

        [Width(240)]
        public int JenisAkta { get; set; }

        [Width(73), AlignRight, HeaderCssClass("text-end")]
        public String HrgAkta { get; set; }

        [QuickFilter(true)]
        public DateTime TglAkta { get; set; }

        /// <summary>
        /// TglAkad has no attributes, so it appears with the row's own title and the default column
        /// settings.
        /// </summary>
        public DateTime TglAkad { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

        [Hidden]
        public int BuatOleh { get; set; }

        [Hidden]
        public int UpdateOleh { get; set; }

    }
}
