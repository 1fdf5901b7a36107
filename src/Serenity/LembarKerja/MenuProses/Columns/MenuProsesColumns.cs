using System;

namespace Serenity.LembarKerja.MenuProses.Columns
{
    using Serenity.ComponentModel;

    /// <summary>
    /// Main grid layout for extra processes, published under the script name MenuProses.MenuProses,
    /// and also used for the Excel export.
    /// </summary>
    [BasedOnRow(typeof(MenuProsesRow), CheckNames = true)]
    [ColumnsScript("MenuProses.MenuProses")]
    public class MenuProsesColumns
    {
        /// <summary>
        /// EditLink makes the process type cell open the edit dialog.
        /// </summary>
        [EditLink, Width(160)]
        public int JenisProses { get; set; }

        [Width(150), AlignRight, HeaderCssClass("text-end")]
        public String HargaProses { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }

        [Hidden]
        public DateTime TglUpdate { get; set; }

        [Hidden]
        public int BuatOleh { get; set; }
    }
}
