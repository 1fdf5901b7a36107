/*
 * Configures the "ENotaris.MenuAkta" grid over MenuAktaRow. Id, NoAkta and the two IdLk-prefixed
 * columns are drawn by KeuanganLKFormatter, the audit fields start hidden, and TglAkta is the only
 * quick filter.
 */
namespace Serenity.LembarKerja.Columns
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ColumnsScript("ENotaris.MenuAkta"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuAktaColumns
    {
        /// <summary>
        /// SortOrder(1, descending) makes Id the first sort key, so the grid opens with the highest
        /// ids on top even though the column is hidden.
        /// </summary>
        [KeuanganLKFormatter, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end"), Hidden, SortOrder(1, descending: true)]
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
