/*
 * Defines the process edit form, bound to MenuProsesRow and published as MenuProses.MenuProses.
 * HalfWidth on the hidden Id carries over to the following visible fields until FullWidth on the
 * upload list.
 */
using System;
using System.Collections.Generic;

namespace Serenity.LembarKerja.MenuProses.Forms
{
    using Serenity.ComponentModel;
    using SerenityInduk.ENotaris;
    using System.ComponentModel;

    [BasedOnRow(typeof(MenuProsesRow), CheckNames = true)]
    [FormScript("MenuProses.MenuProses")]
    public class MenuProsesForm
    {
        [HalfWidth(UntilNext = true)]
        [Hidden]
        public Int32 Id { get; set; }
        public Int32 JenisProses { get; set; }
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Biaya ")]
        public String HargaProses { get; set; }

        [FullWidth]
        [MenuAktaFileEditor]
        public List<FilesRow> FormUpload { get; set; }
    }
}
