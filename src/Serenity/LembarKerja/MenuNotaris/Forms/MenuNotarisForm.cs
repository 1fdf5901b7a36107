/*
 * Defines the edit form for MenuAktaRow records, published to client scripts under the key
 * "MenuNotaris.MenuNotaris". CheckNames makes each property name match a field of that row. The
 * hidden TypeAkta field defaults to 2 and drives the JenisAkta lookup through CascadeFrom, so the
 * lookup offers only entries whose TypeAkta equals that value.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using SerenityInduk.ENotaris;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Serenity.Klien;

namespace Serenity.LembarKerja.MenuNotaris.Forms
{
    [FormScript("MenuNotaris.MenuNotaris")]
    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuNotarisForm
    {
        [Hidden]
        public Int32 Id { get; set; }
        [EnumEditor, DefaultValue(2), Hidden]
        public Int32 TypeAkta { get; set; }
        /// <summary>
        /// InplaceAdd lets the user add a new JenisAkta entry from this dropdown through the dialog
        /// named in DialogType.
        /// </summary>
        [LookupEditor(typeof(JenisAktaLookup), InplaceAdd = true, CascadeFrom = "TypeAkta",
            CascadeField = "TypeAkta", DialogType = "Serenity.LembarKerja.JenisAkta")]
        public Int32 JenisAkta { get; set; }
        [HalfWidth(UntilNext = true)]
        public String NoAkta { get; set; }
        [DefaultValue("now"), CustomDateTimeEditor]
        public DateTime TglAkta { get; set; }
        /// <summary>
        /// Decimals = 0 limits the editor to whole numbers, even though the value is held as a
        /// string.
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
