/*
 * Declares the waarmerking entry form over MenuAktaRow. A hidden TypeAkta that defaults to 5
 * controls which JenisAkta entries the lookup offers.
 */
using Serenity.ComponentModel;
using Serenity.Klien;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;

namespace Serenity.LembarKerja.MenuWaarmerking.Forms
{
    [FormScript("MenuWaarmerking.MenuWaarmerking"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuWaarmerkingForm
    {
        [Hidden]
        public Int32 Id { get; set; }
        [EnumEditor, Hidden, DefaultValue(5)]
        public Int32 TypeAkta { get; set; }
        /// <summary>
        /// The lookup lists only JenisAkta entries whose TypeAkta equals the hidden TypeAkta field.
        /// InplaceAdd opens the JenisAkta dialog so the user can add a new entry.
        /// </summary>
        [LookupEditor(typeof(JenisAktaLookup), InplaceAdd = true, DialogType = "Serenity.LembarKerja.JenisAkta", CascadeFrom = "TypeAkta", CascadeField = "TypeAkta")]
        public Int32 JenisAkta { get; set; }
        /// <summary>
        /// UntilNext makes this field and the ones after it half width, up to FormUpload, which
        /// sets FullWidth.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public String NoAkta { get; set; }
        [CustomDatePickerEditor, DefaultValue("now")]
        public DateTime TglAkta { get; set; }
        /// <summary>
        /// Decimals = 0 limits input to whole numbers, although the value is stored as a String.
        /// </summary>
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Biaya")]
        public String HrgAkta { get; set; }
        public int PihakMenandatangani { get; set; }
        [FullWidth, MenuAktaFileEditor]
        public List<SerenityInduk.ENotaris.FilesRow> FormUpload { get; set; }
        [TextAreaEditor(Rows = 2)]
        public String Catatan { get; set; }
    }
}
