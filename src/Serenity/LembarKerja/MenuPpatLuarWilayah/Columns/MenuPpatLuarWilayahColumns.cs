/*
 * Defines the main luar wilayah grid, where each column must match a MenuAktaRow field; deed type,
 * deed number and certificate type open the edit dialog, and the audit fields stay hidden.
 */
using System;

namespace Serenity.LembarKerja.MenuPpatLuarWilayah.Columns
{
    using Serenity.ComponentModel;

    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    [ColumnsScript("MenuPpatLuarWilayah.MenuPpatLuarWilayah")]
    public class MenuPpatLuarWilayahColumns
    {
        [EditLink, Width(180)]
        public int JenisAkta { get; set; }
        [EditLink, Width(100)]
        public String NoAkta { get; set; }
        [Width(105), AlignCenter]
        public DateTime TglAkta { get; set; }
        [EditLink, Width(230)]
        public int JenisSertif { get; set; }
        [Width(100)]
        public String NoHak { get; set; }
        /// <summary>
        /// The price is a string, so right alignment plus the text-end header class keep the header
        /// and the figures lined up on the right.
        /// </summary>
        [Width(140), AlignRight, HeaderCssClass("text-end")]
        public String HrgAkta { get; set; }
        [Hidden] public DateTime TglBuat { get; set; }
        [Hidden] public DateTime TglUpdate { get; set; }
        [Hidden] public int BuatOleh { get; set; }
        [Hidden] public int UpdateOleh { get; set; }
    }
}
