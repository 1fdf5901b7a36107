/*
 * Declares the main grid columns for MenuAktaRow under "MenuNotarisLain.MenuNotarisLain", and
 * CheckNames requires each property to exist on that row.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using System;

namespace Serenity.LembarKerja.MenuNotarisLain.Columns
{
    [ColumnsScript("MenuNotarisLain.MenuNotarisLain")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisLainColumns
    {
        /// <summary>
        /// Both JenisAkta and NoAkta carry EditLink, so clicking either cell opens the record.
        /// </summary>
        [Width(260), EditLink]
        public Int32 JenisAkta { get; set; }
        [Width(75), EditLink]
        public String NoAkta { get; set; }
        [Width(90), AlignCenter]
        public DateTime TglAkta { get; set; }
        /// <summary>
        /// The "text-end" header class right-aligns the header to line up with the right-aligned
        /// amount cells.
        /// </summary>
        [Width(140), AlignRight, HeaderCssClass("text-end")]
        public String HrgAkta { get; set; }
        
        [Hidden]
        public DateTime TglBuat { get; set; }
        [Hidden]
        public DateTime TglUpdate { get; set; }
        [Hidden]
        public Int32 BuatOleh { get; set; }
        [Hidden]
        public Int32 UpdateOleh { get; set; }
    }
}
