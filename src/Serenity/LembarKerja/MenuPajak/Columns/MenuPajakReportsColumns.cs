/*
 * Declares the report layout of MenuPajakRow under "MenuPajak.MenuPajakReports". It has no edit
 * link, a narrower amount column and a visible TglBuat column with a quick filter, so rows can be
 * narrowed by creation date.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using System;

namespace Serenity.LembarKerja.MenuPajak.Columns
{
    [ColumnsScript("MenuPajak.MenuPajakReports")]
    [BasedOnRow(typeof(MenuPajakRow), CheckNames = true)]
    public class MenuPajakReportsColumns
    {
        [Width(200)]
        public Int32 JenisPajak { get; set; }
        [Width(140)]
        public Int16 MasukTagihan { get; set; }
        [Width(110), AlignRight, HeaderCssClass("text-end")]
        public Int32 JmlPph { get; set; }
        [QuickFilter]
        [Width(135)]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
    }
}
