/*
 * Declares the main grid for MenuPajakRow under "MenuPajak.MenuPajak", and CheckNames ties each
 * property to a row field. ListExcel in the service endpoint also uses this type as its export
 * layout.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using System;

namespace Serenity.LembarKerja.MenuPajak.Columns
{
    [ColumnsScript("MenuPajak.MenuPajak")]
    [BasedOnRow(typeof(MenuPajakRow), CheckNames = true)]
    public class MenuPajakColumns
    {
        /// <summary>
        /// EditLink makes the tax-type cell open the record dialog.
        /// </summary>
        [EditLink, Width(200)]
        public Int32 JenisPajak { get; set; }
        [Width(140)]
        public Int16 MasukTagihan { get; set; }
        /// <summary>
        /// The amount column and its header are both right-aligned.
        /// </summary>
        [Width(150), AlignRight, HeaderCssClass("text-end")]
        public Int32 JmlPph { get; set; }

        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public int BuatOleh { get; set; }
    }
}
