/*
 * Describes the notary profile edit form, grouped into categories: profile, address, defaults,
 * worksheet services, print formats and other information. CheckNames = false lets it include
 * members such as NotarisTersebut and FormLayanan whose names are not checked against the row.
 * Several fields here are filled in or adjusted by the save handler rather than by the user.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace Serenity.ProfileNotaris.Forms
{
    [FormScript("ENotaris.ProfileNotaris"), BasedOnRow(typeof(ProfileNotarisRow), CheckNames = false)]
    public class ProfileNotarisForm
    {
        /// <summary>
        /// HalfWidth with UntilNext = true lays out this and the following fields at half width
        /// until the next width attribute.
        /// </summary>
        [HalfWidth(UntilNext = true),Category("Profile Notaris")]
        public String NamaNotaris { get; set; }
        public String NotarisTersebut { get; set; }
        public String Pejabat { get; set; }
        public String NoTelepon { get; set; }
        public String NoFax { get; set; }
        [EmailAddressEditor]
        public String Email { get; set; }
        public String SkNotaris { get; set; }
        /// <summary>
        /// Both SK dates use the client module's custom date picker rather than the default date
        /// editor.
        /// </summary>
        [Klien.CustomDatePickerEditor]
        public DateTime TglSkNotaris { get; set; }
        public String AreaKerjaNotaris { get; set; }
        public String AreaKerjaPpat { get; set; }
        public String Skppat { get; set; }
        [Klien.CustomDatePickerEditor]
        public DateTime TglSkppat { get; set; }

        [HalfWidth(UntilNext = true), Category("Alamat Notaris")]
        public Int32 Provinsi { get; set; }
        public Int32 Kota { get; set; }
        [FullWidth, TextAreaEditor(Rows = 3)]
        public String Alamat { get; set; }
        /// <summary>
        /// The user picks the zone from the enum. The hidden TimeZone string below is set from that
        /// choice by the save handler.
        /// </summary>
        [EnumEditor, HalfWidth]
        public Int16 TimeZoneEnm { get; set; }
        [Hidden]
        public String TimeZone { get; set; }

        [HalfWidth,Category("Default ")]
        public Int32 KlienProvinsi { get; set; }
        [HalfWidth]
        public Int32 KlienKab { get; set; }
        [HalfWidth]
        public Int32 DefaultMonitoringLK { get; set; }
        [HalfWidth]
        public Int32 DefaultMonitoringProses { get; set; }
        [OneThirdWidth]
        public Int32 DefaultJatuhTempo { get; set; }

        /// <summary>
        /// A nested list of worksheet service rows, edited through the worksheet module's own
        /// editor.
        /// </summary>
        [Category("Lembar Kerja"),LembarKerja.LayananLKEditor]
        public System.Collections.Generic.List<LembarKerja.LayananLkRow> FormLayanan { get; set; }

        /// <summary>
        /// The four paper settings may be left empty. The save handler fills defaults for any that
        /// arrive null.
        /// </summary>
        [HalfWidth(UntilNext = true), Category("Format Cetakkan")]
        public Int32 KertasTagihan { get; set; }
        public Int32 KertasKwitansi { get; set; }
        public Int32 MKertasTagihan { get; set; }
        public Int32 MKertasKwitansi { get; set; }
        /// <summary>
        /// TglUpdate and UpdateOleh are read-only because the save handler sets them from the clock
        /// and the current user on every save.
        /// </summary>
        [Category("Informasi Lainnya"),Klien.CustomDateTimeEditor,ReadOnly(true),HalfWidth(UntilNext = true)]
        public DateTime TglUpdate { get; set; }
        [ReadOnly(true)]
        public Int32 UpdateOleh { get; set; }
        /// <summary>
        /// VersiApp is shown only. It is excluded from both insert and update, so form input never
        /// changes it.
        /// </summary>
        [DisplayName("Versi App"), OneThirdWidth]
        [Insertable(false), Updatable(false)]
        [ReadOnly(true)]
        public String VersiApp { get; set; }
    }
}
