/*
 * Defines the legalization deed form over MenuAktaRow. A hidden TypeAkta value filters the
 * deed-type lookup, uploaded files are edited as a list of FilesRow, and Catatan spans the full
 * width.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;
using Serenity.LembarKerja;
using Serenity.Klien;
using SerenityInduk.ENotaris;
using System.Collections.Generic;

namespace Serenity.LembarKerja.MenuLegalisasi.Forms
{
    [FormScript("MenuLegalisasi.MenuLegalisasi")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuLegalisasiForm
    {
        [Hidden]
        public int Id { get; set; }

        /// <summary>
        /// TypeAkta is hidden and defaults to 4. JenisAkta cascades from it, so the lookup offers
        /// only deed types whose TypeAkta is 4.
        /// </summary>
        [HalfWidth(UntilNext = true), EnumEditor, Hidden, DefaultValue(4)]
        public int TypeAkta { get; set; }

        /// <summary>
        /// InplaceAdd lets a user create a new deed type from the form through the
        /// Serenity.LembarKerja.JenisAkta dialog.
        /// </summary>
        [LookupEditor(typeof(JenisAktaLookup), InplaceAdd = true, DialogType = "Serenity.LembarKerja.JenisAkta", CascadeFrom = "TypeAkta", CascadeField = "TypeAkta")]
        public int JenisAkta { get; set; }
        public string NoAkta { get; set; }
        /// <summary>
        /// The price is a whole number with no decimals and a ceiling of 9999999999999999999, but
        /// it is declared as a string property.
        /// </summary>
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999)]
        public string HrgAkta { get; set; }

        /// <summary>
        /// The transaction date defaults to the current date when a new form opens.
        /// </summary>
        [CustomDatePickerEditor, DefaultValue("now")]
        public DateTime TglTransaksi { get; set; }

        public int PihakPertama { get; set; }
        public int PihakKedua { get; set; }

        /// <summary>
        /// FormUpload holds the attached files as FilesRow items and is edited by
        /// MenuAktaFileEditor across the full width.
        /// </summary>
        [FullWidth]
        [MenuAktaFileEditor]
        public List<FilesRow> FormUpload { get; set; }

        [TextAreaEditor(Rows = 2), FullWidth]
        public string Catatan { get; set; }
    }
}
