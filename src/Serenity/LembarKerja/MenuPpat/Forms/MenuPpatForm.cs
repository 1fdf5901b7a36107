/*
 * Defines the edit form layout for MenuAktaRow, published as a form script under its key. Fields
 * are grouped into an Akta section for the deed, its parties, the mortgage and release papers and
 * uploaded files, and an Obyek section for land and tax details. Width attributes arrange the
 * fields in half-width or full-width rows. The hidden TypeAkta value narrows the JenisAkta lookup
 * through a cascade. Amount fields use decimal editors but are typed as strings.
 */
using Serenity.ComponentModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Serenity.LembarKerja.MenuPpat.Forms
{
    /// <summary>
    /// CheckNames makes Serenity reject any property whose name does not match a MenuAktaRow field.
    /// </summary>
    [FormScript("ENotaris.MenuPpat"), BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    public class MenuPpatForm
    {
        /// <summary>
        /// Category starts the Akta section, which holds every field up to the Obyek category on
        /// JenisSertif.
        /// </summary>
        [Category("Akta")]
        [Hidden]
        public Int32 Id { get; set; }

        /// <summary>
        /// The hidden TypeAkta value defaults to 0 and acts as the cascade source for the JenisAkta
        /// lookup below.
        /// </summary>
        [EnumEditor, Hidden, DefaultValue(0)]
        public Int32 TypeAkta { get; set; }

        /// <summary>
        /// The lookup lists only items whose TypeAkta equals the form's TypeAkta value, and
        /// InplaceAdd lets the user add a new item through the named dialog.
        /// </summary>
        [LookupEditor(typeof(JenisAktaLookup), InplaceAdd = true, DialogType = "Serenity.LembarKerja.JenisAkta", CascadeFrom = "TypeAkta", CascadeField = "TypeAkta")]
        public Int32 JenisAkta { get; set; }

        /// <summary>
        /// UntilNext keeps this field and the ones after it at half width until the FullWidth on
        /// PihakMengalihkan.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public String NoAkta { get; set; }

        /// <summary>
        /// A value of "now" fills a new record with the current date and time.
        /// </summary>
        [Klien.CustomDateTimeEditor, DefaultValue("now")]
        public DateTime TglAkta { get; set; }

        /// <summary>
        /// The editor allows whole numbers only, up to the given maximum, while the value itself is
        /// kept as a string.
        /// </summary>
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Biaya (Rp)")]
        public string HrgAkta { get; set; }

        [Klien.CustomDateTimeEditor]
        public DateTime TglAkad { get; set; }

        [FullWidth]
        public String PihakMengalihkan { get; set; }

        [FullWidth]
        public String PihakMenerima { get; set; }

        /// <summary>
        /// The mortgage and release fields from here on are half width until FormUpload switches
        /// back to full width.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public String NoPk { get; set; }

        [Klien.CustomDatePickerEditor]
        public DateTime TglPk { get; set; }

        public string NoSkmht { get; set; }
        [Klien.CustomDatePickerEditor]

        public DateTime TglSkmht { get; set; }

        public string NoApht { get; set; }
        [Klien.CustomDatePickerEditor]
        public DateTime TglApht { get; set; }

        public string Plafond { get; set; }

        public string NilaiHt { get; set; }

        public string NoSuratRoya { get; set; }
        [Klien.CustomDatePickerEditor]
        public DateTime TglSuratRoya { get; set; }

        public string NoKetLunas { get; set; }

        [Klien.CustomDatePickerEditor]
        public DateTime TglKetLunas { get; set; }

        /// <summary>
        /// Attached files are edited as a list of FilesRow through MenuAktaFileEditor.
        /// </summary>
        [FullWidth, MenuAktaFileEditor]
        public List<SerenityInduk.ENotaris.FilesRow> FormUpload { get; set; }

        /// <summary>
        /// Starts the Obyek section, with the certificate type on its own full-width row.
        /// </summary>
        [Category("Obyek"), FullWidth]
        public int JenisSertif { get; set; }

        /// <summary>
        /// Land, tax and payment fields after this one all stay half width, since no later field
        /// sets another width.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public String NoHak { get; set; }
        public String LetakTanah { get; set; }
        public String LuasTanah { get; set; }
        public String LuasBangunan { get; set; }
        public String NomorSu { get; set; }
        [Klien.CustomDatePickerEditor]
        public DateTime TglSu { get; set; }
        public String Nib { get; set; }

        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Hrg Pengalihan (Rp)")]
        public string HrgPengalihan { get; set; }
        public String Spptpbb { get; set; }

        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Njop (Rp)")]
        public string Njop { get; set; }

        [Klien.CustomDatePickerEditor]
        public DateTime TglSpp { get; set; }

        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Nominal SPP (Rp)")]
        public string NominalSpp { get; set; }

        [Klien.CustomDatePickerEditor]
        public DateTime TglSsb { get; set; }

        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Nominal SSB (Rp)")]
        public string NominalSsb { get; set; }
    }
}
