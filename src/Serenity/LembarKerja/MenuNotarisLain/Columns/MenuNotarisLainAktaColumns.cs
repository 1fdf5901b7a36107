/*
 * Declares a grid layout for MenuAktaRow under the script key
 * "MenuNotarisLain.MenuNotarisLainAkta". Unlike the main MenuNotarisLain grid, it has no edit
 * links. It adds quick filters on JenisAkta and TglAkta and shows both party columns through
 * KlienListFormatter.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Klien;
using System;

namespace Serenity.LembarKerja.MenuNotarisLain.Columns
{
    [ColumnsScript("MenuNotarisLain.MenuNotarisLainAkta")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisLainAktaColumns
    {
        [Width(260), QuickFilter]
        public Int32 JenisAkta { get; set; }
        [Width(75)]
        public String NoAkta { get; set; }
        [Width(90), AlignCenter, QuickFilter]
        public DateTime TglAkta { get; set; }
        [Width(450), KlienListFormatter]
        public string PihakMengalihkan { get; set; }
        [Width(450), KlienListFormatter]
        public string PihakMenerima { get; set; }
        
        /// <summary>
        /// The audit fields are declared so they remain part of the layout, but Hidden keeps them
        /// out of the default view.
        /// </summary>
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
