/*
 * Maps the setting table of the eNotaris connection to a Serenity row. Each property reads and
 * writes its value through the field of the same name in the nested RowFields. Attributes set
 * column names, lengths, permissions, lookup contents and editors. Enum properties are stored as
 * 16-bit or 32-bit integers through casts in their accessors. The list, retrieve and delete
 * handlers query this row and restrict it by TenantId.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Serenity.Klien;
using Serenity.LembarKerja;
using Serenity.Web.Modules.eNotaris;
using Serenity.Web.Modules.eNotaris.TimezoneEnum;
using Serenity.Web.Modules.eNotaris.MonitoringEnum;
using Serenity.Web.Modules.eNotaris.KertasEnum;

namespace Serenity.ProfileNotaris
{
    /// <summary>
    /// Reading, modifying and deleting each need their own permission key. The lookup script is
    /// open to any permission and uses a multi-tenant lookup type, and only fields marked
    /// LookupInclude are sent with it.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("setting")]
    [DisplayName("Setting eNotaris"), InstanceName("Setting eNotaris")]
    [ReadPermission("ProfileNotaris:View")]
    [ModifyPermission("ProfileNotaris:Modify")]
    [DeletePermission("ProfileNotaris:Delete")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class ProfileNotarisRow : Row<ProfileNotarisRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity marks a database-generated key, so Id stays null on a new row until it is
        /// inserted. IdProperty makes it the key exposed through IIdRow.
        /// </summary>
        [DisplayName("Id"), Size(255), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NameProperty makes this the row's display name for INameRow, and QuickSearch lets the
        /// grid search box match on it.
        /// </summary>
        [DisplayName("Nama Notaris"), Size(255), QuickSearch, NameProperty, LookupInclude]
        public String NamaNotaris
        {
            get { return fields.NamaNotaris[this]; }
            set { fields.NamaNotaris[this] = value; }
        }

        [DisplayName("Pejabat"), Size(255)]
        public String Pejabat
        {
            get { return fields.Pejabat[this]; }
            set { fields.Pejabat[this] = value; }
        }

        [DisplayName("Alamat"), Size(255), LookupInclude]
        public String Alamat
        {
            get { return fields.Alamat[this]; }
            set { fields.Alamat[this] = value; }
        }

        /// <summary>
        /// Provinsi and Kota form a cascade: the Kota editor lists only KabkotaRow entries whose
        /// KodeProvinsi equals the chosen Provinsi.
        /// </summary>
        [DisplayName("Provinsi")]
        [LookupEditor(typeof(Klien.Provinsi.ProvinsiRow), DialogType = "Serenity.Klien.Provinsi")]
        public Int32? Provinsi
        {
            get { return fields.Provinsi[this]; }
            set { fields.Provinsi[this] = value; }
        }

        [DisplayName("Kab/Kota"), LookupInclude]
        [LookupEditor(typeof(Klien.Kabkota.KabkotaRow), DialogType = "Serenity.Klien.Kabkota", CascadeFrom = "Provinsi", CascadeField = "KodeProvinsi")]
        public Int32? Kota
        {
            get { return fields.Kota[this]; }
            set { fields.Kota[this] = value; }
        }

        [DisplayName("No Telepon"), Size(20), LookupInclude]
        public String NoTelepon
        {
            get { return fields.NoTelepon[this]; }
            set { fields.NoTelepon[this] = value; }
        }

        [DisplayName("No Fax"), Size(20), LookupInclude]
        public String NoFax
        {
            get { return fields.NoFax[this]; }
            set { fields.NoFax[this] = value; }
        }

        [DisplayName("Email"), Size(100), LookupInclude]
        public String Email
        {
            get { return fields.Email[this]; }
            set { fields.Email[this] = value; }
        }

        /// <summary>
        /// Column maps the property to a column whose spelling differs from the property name. For
        /// example, SkNotaris reads and writes SKNotaris, and Skppat reads and writes SKPPAT.
        /// </summary>
        [DisplayName("SK Notaris"), Size(255), Column("SKNotaris")]
        public String SkNotaris
        {
            get { return fields.SkNotaris[this]; }
            set { fields.SkNotaris[this] = value; }
        }

        [DisplayName("Tgl SK Notaris"), Column("TglSKNotaris")]
        public DateTime? TglSkNotaris
        {
            get { return fields.TglSkNotaris[this]; }
            set { fields.TglSkNotaris[this] = value; }
        }

        [DisplayName("Area Kerja Notaris"), Size(255)]
        public String AreaKerjaNotaris
        {
            get { return fields.AreaKerjaNotaris[this]; }
            set { fields.AreaKerjaNotaris[this] = value; }
        }

        [DisplayName("SK PPAT"), Size(255), Column("SKPPAT")]
        public String Skppat
        {
            get { return fields.Skppat[this]; }
            set { fields.Skppat[this] = value; }
        }

        [DisplayName("Tgl SK PPAT"), Column("TglSKPPAT")]
        public DateTime? TglSkppat
        {
            get { return fields.TglSkppat[this]; }
            set { fields.TglSkppat[this] = value; }
        }

        [DisplayName("Area Kerja PPAT"), Size(255), Column("AreaKerjaPPAT")]
        public String AreaKerjaPpat
        {
            get { return fields.AreaKerjaPpat[this]; }
            set { fields.AreaKerjaPpat[this] = value; }
        }

        [DisplayName("Notaris Tersebut"), Size(255)]
        public String NotarisTersebut
        {
            get { return fields.NotarisTersebut[this]; }
            set { fields.NotarisTersebut[this] = value; }
        }

        /// <summary>
        /// Two fields share the Zona Waktu label. TimeZone holds the IANA name that the save
        /// handler derives from TimeZoneEnm.
        /// </summary>
        [DisplayName("Zona Waktu"), Size(255)]
        public String TimeZone
        {
            get { return fields.TimeZone[this]; }
            set { fields.TimeZone[this] = value; }
        }

        /// <summary>
        /// Stored in a 16-bit field: the setter casts the enum to short and the getter casts it
        /// back, so enum values outside the Int16 range would not round-trip.
        /// </summary>
        [DisplayName("Zona Waktu"), Size(255)]
        public TimezoneEnum? TimeZoneEnm
        {
            get { return (TimezoneEnum?)fields.TimeZoneEnm[this]; }
            set { fields.TimeZoneEnm[this] = (short?)value; }
        }

        [DisplayName("Tenant Id"), Size(255), LookupInclude]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// Unlike the paper and time-zone enums, both monitoring enums go through 32-bit fields,
        /// casting to int? on write and back to the enum on read.
        /// </summary>
        [DisplayName("Monitoring Lembar Kerja"), Size(255), LookupInclude]
        public MonitoringEnum? DefaultMonitoringLK {
            get { return (MonitoringEnum?)fields.DefaultMonitoringLK[this]; }
            set { fields.DefaultMonitoringLK[this] = (int?)value; }
        }

        [DisplayName("Monitoring Proses"), Size(255), LookupInclude]
        public MonitoringEnum? DefaultMonitoringProses
        {
            get { return (MonitoringEnum?)fields.DefaultMonitoringProses[this]; }
            set { fields.DefaultMonitoringProses[this] = (int?)value; }
        }

        [DisplayName("Jatuh Tempo Tagihan"), Size(255), LookupInclude]
        public Int32? DefaultJatuhTempo
        {
            get { return fields.DefaultJatuhTempo[this]; }
            set { fields.DefaultJatuhTempo[this] = value; }
        }

        /// <summary>
        /// NotMapped keeps this list out of the setting table's columns. MasterDetailRelation loads
        /// and saves the LayananLkRow details as a related set, matched on their TenantId field.
        /// </summary>
        [DisplayName("Layanan"), MasterDetailRelation("TenantId"), NotMapped]
        public List<LayananLkRow> FormLayanan
        {
            get { return fields.FormLayanan[this]; }
            set { fields.FormLayanan[this] = value; }
        }

        /// <summary>
        /// TglFormatter with WithTime shows the time as well as the date for the created and
        /// updated stamps.
        /// </summary>
        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), LookupInclude]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        [DisplayName("Tgl Update"), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get { return fields.TglUpdate[this]; }
            set { fields.TglUpdate[this] = value; }
        }

        [DisplayName("Buat Oleh"), UserFormatter]
        public int? BuatOleh { get => fields.BuatOleh[this]; set => fields.BuatOleh[this] = value; }

        /// <summary>
        /// UpdateOleh holds a user id, which is why its editor looks up UserRow entries. BuatOleh
        /// holds the same kind of value.
        /// </summary>
        [DisplayName("Update Oleh"), UserFormatter, LookupEditor(typeof(SerenityInduk.Administration.UserRow))]
        public int? UpdateOleh { get => fields.UpdateOleh[this]; set => fields.UpdateOleh[this] = value; }

        /// <summary>
        /// Paper size and paper model for bills and receipts are kept in 16-bit fields and cast to
        /// and from short in the same way as TimeZoneEnm.
        /// </summary>
        [DisplayName("Ukuran Tagihan"), LookupInclude]
        public KertasEnum? KertasTagihan { get => (KertasEnum?)fields.KertasTagihan[this]; set => fields.KertasTagihan[this] = (short?)value; }

        [DisplayName("Ukuran Kwitansi"), LookupInclude]
        public KertasEnum? KertasKwitansi { get => (KertasEnum?)fields.KertasKwitansi[this]; set => fields.KertasKwitansi[this] = (short?)value; }

        [DisplayName("Model Tagihan"), LookupInclude]
        public ModelKertasEnum? MKertasTagihan { get => (ModelKertasEnum?)fields.MKertasTagihan[this]; set => fields.MKertasTagihan[this] = (short?)value; }

        [DisplayName("Model Kwitansi"), LookupInclude]
        public ModelKertasEnum? MKertasKwitansi { get => (ModelKertasEnum?)fields.MKertasKwitansi[this]; set => fields.MKertasKwitansi[this] = (short?)value; }

        /// <summary>
        /// A second province and regency pair, kept apart from Provinsi and Kota and held in 64-bit
        /// fields. The KlienKab editor cascades from KlienProvinsi on KodeProvinsi.
        /// </summary>
        [DisplayName("Klien Provinsi"), LookupInclude]
        [LookupEditor(typeof(Klien.Provinsi.ProvinsiRow), DialogType = "Serenity.Klien.Provinsi")]
        public Int64? KlienProvinsi
        {
            get { return fields.KlienProvinsi[this]; }
            set { fields.KlienProvinsi[this] = value; }
        }


        [DisplayName("Klien Kab/Kota"), LookupInclude]
        [LookupEditor(typeof(Klien.Kabkota.KabkotaRow), DialogType = "Serenity.Klien.Kabkota", CascadeFrom = "KlienProvinsi", CascadeField = "KodeProvinsi")]
        public Int64? KlienKab
        {
            get { return fields.KlienKab[this]; }
            set { fields.KlienKab[this] = value; }
        }

        /// <summary>
        /// The parameterless constructor uses the shared static field set, while the overload
        /// builds a row on a given RowFields instance.
        /// </summary>
        public ProfileNotarisRow() : base() { }
        public ProfileNotarisRow(RowFields fields) : base(fields) { }
        /// <summary>
        /// Each field pairs with the property of the same name, and its type fixes the stored
        /// width, for example Int16Field for TimeZoneEnm and Int64Field for KlienProvinsi. The
        /// casts in the property accessors must agree with these widths.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NamaNotaris;
            public StringField Pejabat;
            public StringField Alamat;
            public Int32Field Provinsi;
            public Int32Field Kota;
            public StringField NoTelepon;
            public StringField NoFax;
            public StringField Email;
            public StringField SkNotaris;
            public DateTimeField TglSkNotaris;
            public StringField AreaKerjaNotaris;
            public StringField Skppat;
            public DateTimeField TglSkppat;
            public StringField AreaKerjaPpat;
            public Int32Field TenantId;
            public Int32Field DefaultMonitoringLK;
            public Int32Field DefaultMonitoringProses;
            public Int32Field DefaultJatuhTempo;
            public StringField NotarisTersebut;
            /// <summary>
            /// The row-list field carries the detail rows in memory only, matching the NotMapped
            /// property it backs.
            /// </summary>
            public RowListField<LayananLkRow> FormLayanan;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
            public Int16Field KertasTagihan;
            public Int16Field KertasKwitansi;
            public Int16Field MKertasTagihan;
            public Int16Field MKertasKwitansi;
            public StringField TimeZone;
            public Int16Field TimeZoneEnm;
            public Int64Field KlienProvinsi;
            public Int64Field KlienKab;

        }
    }
}
