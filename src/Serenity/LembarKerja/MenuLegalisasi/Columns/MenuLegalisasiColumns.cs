/*
 * Defines three grid layouts over MenuAktaRow: a deed list with filters, an editable main list
 * with the deed price, and a report list. All three show the deed type, number, transaction date
 * and both parties. In each, the audit columns are hidden, except that the report list shows
 * TglBuat as a quick filter. The grids differ only in widths, edit links and which columns get
 * quick filters.
 */
using Serenity.ComponentModel;
using System;
using Serenity.LembarKerja;
using Serenity.Klien;

namespace Serenity.LembarKerja.MenuLegalisasi.Columns
{
    /// <summary>
    /// This variant has quick filters on deed type and transaction date but no edit links, so rows
    /// are not opened for editing from it.
    /// </summary>
    [ColumnsScript("MenuLegalisasi.MenuLegalisasiAkta")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuLegalisasiAktaColumns
    {
        [Width(180),QuickFilter]
        public int JenisAkta { get; set; }
        [Width(110)]
        public string NoAkta { get; set; }
        [Width(118), QuickFilter]
        public DateTime TglTransaksi { get; set; }
        [Width(300)]
        public int PihakPertama { get; set; }
        [Width(300)]
        public int PihakKedua { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
        [Hidden]
        public int UpdateOleh { get; set; }
    }

    /// <summary>
    /// Main grid: JenisAkta and NoAkta open the edit dialog. Only this variant shows HrgAkta,
    /// right-aligned with a matching header.
    /// </summary>
    [ColumnsScript("MenuLegalisasi.MenuLegalisasi")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuLegalisasiColumns
    {
        [EditLink, Width(180)]
        public int JenisAkta { get; set; }
        [EditLink, Width(110)]
        public string NoAkta { get; set; }
        [Width(118)]
        public DateTime TglTransaksi { get; set; }
        [Width(130), AlignRight,HeaderCssClass("text-end")]
        public int HrgAkta { get; set; }
        [Width(300)]
        public int PihakPertama { get; set; }
        [Width(300)]
        public int PihakKedua { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
        [Hidden]
        public int UpdateOleh { get; set; }
    }

    /// <summary>
    /// Report grid: the quick filters are on the transaction date and the creation date, and no
    /// column links to editing.
    /// </summary>
    [ColumnsScript("MenuLegalisasi.MenuLegalisasiReports")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuLegalisasiReportsColumns
    {
        [Width(180)]
        public int JenisAkta { get; set; }
        [Width(110)]
        public string NoAkta { get; set; }
        [Width(105), QuickFilter]
        public DateTime TglTransaksi { get; set; }
        [Width(300)]
        public int PihakPertama { get; set; }
        [Width(300)]
        public int PihakKedua { get; set; }

        [QuickFilter, Width(135)]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
        [Hidden]
        public int UpdateOleh { get; set; }


    }
}
