/*
 * Declares the MenuAktaRow edit form registered as "MenuNotarisLain.MenuNotarisLain", with the
 * same fields and layout as the MenuNotaris form. The only difference is that its hidden TypeAkta
 * defaults to 3. Because JenisAkta cascades from TypeAkta, that default decides which JenisAkta
 * entries this form offers.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using SerenityInduk.ENotaris;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Serenity.Klien;


namespace Serenity.LembarKerja.MenuNotarisLain.Forms
{
    [FormScript("MenuNotarisLain.MenuNotarisLain")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisLainForm
    {
        [Hidden]
        public Int32 Id { get; set; }
        /// <summary>
        /// The value 3 is what separates this form's records and its lookup choices from the
        /// MenuNotaris form, which uses 2.
        /// </summary>
        [EnumEditor, DefaultValue(3), Hidden]
        public Int32 TypeAkta { get; set; }
        [LookupEditor(typeof(JenisAktaLookup), InplaceAdd = true, CascadeFrom = "TypeAkta",
            CascadeField = "TypeAkta", DialogType = "Serenity.LembarKerja.JenisAkta")]
        public Int32 JenisAkta { get; set; }
        /// <summary>
        /// UntilNext keeps the half-width layout going for the following fields until
        /// PihakMengalihkan sets FullWidth.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public String NoAkta { get; set; }
        [DefaultValue("now"), CustomDateTimeEditor]
        public DateTime TglAkta { get; set; }
        /// <summary>
        /// This is a whole-number amount editor storing its value in a string property.
        /// </summary>
        [DisplayName("Biaya (Rp)"), DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999)]
        public String HrgAkta { get; set; }
        [DefaultValue("now"), CustomDatePickerEditor]
        public DateTime TglAkad { get; set; }
        [FullWidth]
        public String PihakMengalihkan { get; set; }
        [FullWidth]
        public String PihakMenerima { get; set; }
        [FullWidth, MenuAktaFileEditor]
        public List<FilesRow> FormUpload { get; set; }
        [TextAreaEditor(Rows = 3)]
        public String Catatan { get; set; }

    }
}
