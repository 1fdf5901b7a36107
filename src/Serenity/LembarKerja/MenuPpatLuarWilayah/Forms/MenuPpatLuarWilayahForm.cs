/*
 * Defines the edit form for a luar wilayah deed, bound field by field to MenuAktaRow and published
 * under the FormScript name. Fields appear in declaration order. Each Category starts a section
 * that runs until the next Category, so the PPAT numbers and the upload list fall under Akta, and
 * the land and payment fields fall under Obyek. A width attribute with UntilNext carries over to
 * later fields until another width attribute appears.
 */
using Serenity;
using Serenity.ComponentModel;
using System;
using System.Collections.Generic;

namespace Serenity.LembarKerja.MenuPpatLuarWilayah.Forms
{
    using Serenity.Klien;
    using SerenityInduk.ENotaris;
    using System.ComponentModel;

    [BasedOnRow(typeof(MenuAktaRow), CheckNames = true)]
    [FormScript("MenuPpatLuarWilayah.MenuPpatLuarWilayah")]
    public class MenuPpatLuarWilayahForm
    {
        [Hidden]
        [Category("Akta")]
        public int Id { get; set; }
        /// <summary>
        /// TypeAkta is hidden and defaults to 1, so new records carry that type, and the JenisAkta
        /// lookup below is filtered by it.
        /// </summary>
        [Hidden]
        [EnumEditor, DefaultValue(1)]
        public int TypeAkta { get; set; }
        /// <summary>
        /// The cascade options limit the lookup to entries whose TypeAkta equals this form's
        /// TypeAkta. InplaceAdd lets users create a new entry through the JenisAkta dialog.
        /// </summary>
        [LookupEditor(typeof(JenisAktaLookup), CascadeFrom = "TypeAkta", CascadeField = "TypeAkta", InplaceAdd = true, DialogType = "Serenity.LembarKerja.JenisAkta")]
        public int JenisAkta { get; set; }
        [HalfWidth(UntilNext = true)]
        public String NoAkta { get; set; }
        [CustomDateTimeEditor, DefaultValue("now")]
        public DateTime TglAkta { get; set; }
        /// <summary>
        /// Zero decimals means users enter whole amounts, which the property holds as a string.
        /// </summary>
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Biaya ")]
        public String HrgAkta { get; set; }
        [CustomDateTimeEditor]
        public DateTime TglAkad { get; set; }
        /// <summary>
        /// FullWidth ends the half-width run that started at NoAkta.
        /// </summary>
        [FullWidth]
        public String PihakMengalihkan { get; set; }
        [FullWidth]
        public String PihakMenerima { get; set; }

        #region Tab 6 PPAT
        [HalfWidth(UntilNext = true)]
        public String NoPk { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglPk { get; set; }

        public String NoSkmht { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglSkmht { get; set; }
        public String NoApht { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglApht { get; set; }
        public String Plafond { get; set; }
        public String NilaiHt { get; set; }
        public String NoSuratRoya { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglSuratRoya { get; set; }
        public String NoKetLunas { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglKetLunas { get; set; }
        #endregion

        #region Tab 3
        [FullWidth]
        [MenuAktaFileEditor]
        public List<FilesRow> FormUpload { get; set; }
        #endregion
        #region Tab 4

        /// <summary>
        /// Starts the Obyek category; every later field belongs to it.
        /// </summary>
        [FullWidth]
        [Category("Obyek")]
        public int JenisSertif { get; set; }
        [HalfWidth(UntilNext = true)]
        public String NoHak { get; set; }
        public String LetakTanah { get; set; }
        public String LuasTanah { get; set; }
        public String LuasBangunan { get; set; }
        public String NomorSu { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglSu { get; set; }
        public String Nib { get; set; }
        #endregion

        #region Tab 5
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Hrg Pengalihan ")]
        public String HrgPengalihan { get; set; }
        public String Spptpbb { get; set; }
        public string Njop { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglSpp { get; set; }
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Nominal SPP ")]
        public String NominalSpp { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglSsb { get; set; }
        [DecimalEditor(Decimals = 0, MaxValue = 9999999999999999999), DisplayName("Nominal SSB ")]
        public String NominalSsb { get; set; }
        #endregion
    }
}
