/*
 * Declares the customer edit form: which KlienRow fields the client shows, grouped into
 * categories, with their editors, widths and cascading province-to-city lookups; the form script
 * is registered under the ENotaris.Klien key.
 */
#pragma warning disable 1591, 612, 618

namespace Serenity.Klien.Forms
{
    using Serenity;
    using Serenity.ComponentModel;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    
    /// <summary>
    /// CheckNames = true requires each property here to match a field name of KlienRow.
    /// </summary>
    [FormScript("ENotaris.Klien")]
    [BasedOnRow(typeof(Serenity.Klien.KlienRow), CheckNames = true)]
    public class KlienForm
    {
        [Category("Utama"), RadioButtonEditor(EnumKey = "eNotaris.JenisKlienEnum")]
        public Int32 JenisKlien { get; set; }
        /// <summary>
        /// UntilNext keeps each following field at half width until another width attribute
        /// appears.
        /// </summary>
        [HalfWidth(UntilNext = true)]
        public Int32 IdKeuangan { get; set; }
        public Int32 IdPerusahaan { get; set; }
        public String NmLengkap { get; set; }
        public String NoWa { get; set; }
        public String Email { get; set; }
        public String NoKtp { get; set; }
        public String NoNpwp { get; set; }
        [CustomDatePickerEditor]
        public DateTime TglLahir { get; set; }
        public Int32 Status { get; set; }

        [Category("Alamat KTP"), LookupEditor(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        public Int32? KodeProvinsiKtp { get; set; }
        /// <summary>
        /// City choices are filtered by the chosen KTP province, matched against the KodeProvinsi
        /// field of KabkotaRow.
        /// </summary>
        [LookupEditor(typeof(Serenity.Klien.Kabkota.KabkotaRow), CascadeFrom = "KodeProvinsiKtp", CascadeField = "KodeProvinsi")]
        public Int32? KodeKotaKtp { get; set; }
        [FullWidth]
        public String AlamatKtp { get; set; }
        [Category("Alamat Tinggal"), LookupEditor(typeof(Serenity.Klien.Provinsi.ProvinsiRow)), HalfWidth(UntilNext = true)]
        public Int32? KodeProvinsi { get; set; }
        /// <summary>
        /// Cascades from the residence province, separately from the KTP address pair above.
        /// </summary>
        [LookupEditor(typeof(Serenity.Klien.Kabkota.KabkotaRow), CascadeFrom = "KodeProvinsi", CascadeField = "KodeProvinsi")]
        public Int32? KodeKota { get; set; }
        [FullWidth]
        public String AlamatTinggal { get; set; }

        /// <summary>
        /// Berkas Digital
        /// </summary>
        [Category("Dokumen"), KlienDokumenEditor, ThreeQuarterWidth]
        public List<SerenityInduk.ENotaris.FilesRow> FormDokumen { get; set; }

        [Hidden]
        public String DisplayName { get; set; }

        [Category("Tambahan")]
        public String Catatan { get; set; }
        
        /// <summary>
        /// Audit fields are hidden and read-only, so they travel with the form but the user cannot
        /// edit them.
        /// </summary>
        [Category("Lainnya"), Hidden, HalfWidth(UntilNext = true), CustomDateTimeEditor, ReadOnly(true)]
        public DateTime TglBuat { get; set; }
        [Hidden, CustomDateTimeEditor, ReadOnly(true)]
        public DateTime TglUpdate { get; set; }
        [Hidden, ReadOnly(true)]
        public Int32 BuatOleh { get; set; }
        [Hidden, ReadOnly(true)]
        public Int32 UpdateOleh { get; set; }
        /// <summary>
        /// The row id stays hidden so the form can carry it without showing it.
        /// </summary>
        [Hidden]
        public Int32 Id { get; set; }
    }
}
