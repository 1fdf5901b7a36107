/*
 * Maps the "klien" table to a Serenity row and lists its columns as typed field objects in
 * RowFields. Each property reads and writes its value through the matching field object, indexed
 * by the row instance. Two foreign keys, IdKeuangan and IdPerusahaan, are left-joined under the
 * aliases jIdKeuangan and jIdPerusahaan, and the Expression properties read columns through those
 * aliases. Province and city codes are joined the same way to supply text for display and
 * filtering. Attached FilesRow documents are loaded and saved through a master-detail relation
 * rather than a column.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Reflection;
using MyRow = Serenity.Klien.KlienRow;

namespace Serenity.Klien
{
    /// <summary>
    /// Queries run on the "eNotaris" connection, and the permission attributes gate reading,
    /// modifying and deleting separately. The lookup script includes Id, the name property and the
    /// fields marked LookupInclude, and it is guarded by the "*" permission rather than Klien:View.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("klien")]
    [DisplayName("Pelanggan"), InstanceName("Pelanggan")]
    [ReadPermission("Klien:View")]
    [ModifyPermission("Klien:Modify")]
    [DeletePermission("Klien:Delete")]
    [LookupScript("eNotatis.KlienRow", Permission = "*")]
    public sealed class KlienRow : Row<KlienRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns the value on insert, so a new row leaves it null.
        /// IdProperty makes this the key exposed through IIdRow.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, QuickSearch, Hidden]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// The getter casts the stored integer to the enum, and a null stays null. The setter casts
        /// the enum to short?, which widens implicitly to the Int32? the field holds.
        /// </summary>
        [DisplayName(""), QuickFilter]
		public Web.Modules.eNotaris.JenisKlienEnum.JenisKlienEnum? JenisKlien
		{
			get { return (Web.Modules.eNotaris.JenisKlienEnum.JenisKlienEnum?)Fields.JenisKlien[this]; } 
			set { Fields.JenisKlien[this] = (short?)value; }
		}

        /// <summary>
        /// The LeftJoin alias jIdKeuangan is the prefix every IdKeuangan* Expression property uses,
        /// so renaming it means changing all of those. TextualField names IdKeuanganNamaLk as the
        /// text shown for the selected id.
        /// </summary>
        [DisplayName(" Bank/Leasing"), ForeignKey("klien_keuangan", "Id"), LeftJoin("jIdKeuangan"), TextualField("IdKeuanganNamaLk")]
        [LookupEditor(typeof(KlienKeuanganLookup), DialogType = "Serenity.Klien.KlienKeuangan.KlienKeuangan", InplaceAdd = true)]
        public Int32? IdKeuangan
        {
            get { return fields.IdKeuangan[this]; } 
            set { fields.IdKeuangan[this] = value; }
        }
        
        /// <summary>
        /// Joined as jIdPerusahaan, which the IdPerusahaan* Expression properties read from. The
        /// editor allows adding a new record inline from the same dialog.
        /// </summary>
        [DisplayName(" Perusahaan"), ForeignKey("klien_perusahaan", "Id"), LeftJoin("jIdPerusahaan"), TextualField("IdPerusahaanJenisLembaga")]
        [LookupEditor(typeof(KlienPerusahaanLookup), DialogType = "Serenity.Klien.KlienPerusahaan.KlienPerusahaan", InplaceAdd = true)]
        public Int32? IdPerusahaan
        {
            get { return fields.IdPerusahaan[this]; } 
            set { fields.IdPerusahaan[this] = value; }
        }
        
        /// <summary>
        /// NotNull makes the name required on save. LookupInclude sends it in the lookup script
        /// alongside the name property.
        /// </summary>
        [DisplayName("Nama"), Size(100), QuickSearch, NotNull, LookupInclude]
        public String NmLengkap
        {
            get { return fields.NmLengkap[this]; } 
            set { fields.NmLengkap[this] = value; }
        }

        /// <summary>
        /// NameProperty makes this the text that INameRow and the lookup use for the row. It maps
        /// to its own column and is not derived from NmLengkap in this class.
        /// </summary>
        [DisplayName("Nama"), Size(100), NameProperty, QuickSearch,]
        public String DisplayName
        {
            get { return fields.DisplayName[this]; }
            set { fields.DisplayName[this] = value; }
        }

        [DisplayName("Tgl Lahir"), Size(100), TglFormatter(NoTz = true)]
        public DateTime? TglLahir
        {
            get { return fields.TglLahir[this]; } 
            set { fields.TglLahir[this] = value; }
        }
        
        /// <summary>
        /// Size(100) describes the column, while MaxLength(15) limits the editor input. For NoKtp
        /// the input limit is 16.
        /// </summary>
        [DisplayName("No NPWP"), Size(100), Column("NoNPWP"), MaxLength(15)]
        public String NoNpwp
        {
            get { return fields.NoNpwp[this]; } 
            set { fields.NoNpwp[this] = value; }
        }
        
        [DisplayName("No KTP"), Size(100), Column("NoKTP"), MaxLength(16)]
        public String NoKtp
        {
            get { return fields.NoKtp[this]; } 
            set { fields.NoKtp[this] = value; }
        }
        
        [DisplayName("Alamat "), Size(100), Column("AlamatKTP"), LookupInclude]
        public String AlamatKtp
        {
            get { return fields.AlamatKtp[this]; } 
            set { fields.AlamatKtp[this] = value; }
        }
        
        /// <summary>
        /// The stored integer converts to and from the enum through Int32?, and a null stays null
        /// both ways.
        /// </summary>
        [DisplayName("Status Perkawinan"), Size(100)]
		public Web.Modules.eNotaris.StatusPerkawinanEnum.StatusPerkawinanEnum? Status
		{
			get { return (Web.Modules.eNotaris.StatusPerkawinanEnum.StatusPerkawinanEnum?)Fields.Status[this]; }
			set { Fields.Status[this] = (Int32?)value; }
		}
        
        /// <summary>
        /// Appears in the lookup script and in quick search, and the editor and formatter treat the
        /// text as an email address.
        /// </summary>
        [DisplayName("Email"), Size(100), EmailAddressEditor, EmailFormatter, LookupInclude, QuickSearch]
        public String Email
        {
            get { return fields.Email[this]; } 
            set { fields.Email[this] = value; }
        }
        
        [DisplayName("Alamat "), Size(100), LookupInclude]
        public String AlamatTinggal
        {
            get { return fields.AlamatTinggal[this]; } 
            set { fields.AlamatTinggal[this] = value; }
        }
        
        /// <summary>
        /// NotNull makes a phone number required on every save, in addition to the name.
        /// </summary>
        [DisplayName("No Telepon"), Size(100), Column("NoWA"), NoHpFormatter, LookupInclude, NotNull, QuickSearch]
        public String NoWa
        {
            get { return fields.NoWa[this]; } 
            set { fields.NoWa[this] = value; }
        }
        
        [DisplayName("Catatan"), Size(100), Column("Catatan"), TextAreaEditor(Rows = 2)]
        public String Catatan
        {
            get { return fields.Catatan[this]; } 
            set { fields.Catatan[this] = value; }
        }
        
        [DisplayName("Tgl Update"), Size(100), Column("TglUpdate"), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get { return fields.TglUpdate[this]; } 
            set { fields.TglUpdate[this] = value; }
        }
        
        /// <summary>
        /// QuickFilter puts a filter on this column in the list screen.
        /// </summary>
        [DisplayName("Tgl Buat"), Size(100), Column("TglBuat"), TglFormatter(WithTime = true), QuickFilter]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; } 
            set { fields.TglBuat[this] = value; }
        }
        
        /// <summary>
        /// Holds a user id. The lookup editor picks from UserRow, and UserFormatter renders the id
        /// for display.
        /// </summary>
        [DisplayName("Dibuat "), Size(100), Column("BuatOleh"), LookupEditor(typeof(SerenityInduk.Administration.UserRow)), UserFormatter]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; } 
            set { fields.BuatOleh[this] = value; }
        }
        
        [DisplayName("Diupdate"), LookupEditor(typeof(SerenityInduk.Administration.UserRow)), UserFormatter]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; } 
            set { fields.UpdateOleh[this] = value; }
        }
        
        /// <summary>
        /// Joined under the alias "prov", which the Provinsi text property uses through its Origin
        /// attribute.
        /// </summary>
        [DisplayName("Provinsi"), ForeignKey(typeof(Serenity.Klien.Provinsi.ProvinsiRow)), LeftJoin("prov")]
        [LookupEditor(typeof(Serenity.Klien.Provinsi.ProvinsiRow), DialogType = "Notaris.Provinsi")]
        public Int32? KodeProvinsi
        {
            get { return fields.KodeProvinsi[this]; }
            set { fields.KodeProvinsi[this] = value; }
        }

        /// <summary>
        /// Origin("prov") reads this value through the "prov" join instead of a column of "klien",
        /// so it depends on KodeProvinsi. MinSelectLevel(Details) keeps it out of list queries and
        /// fetches it only when details are requested.
        /// </summary>
        [Origin("prov"), DisplayName("Provinsi")]
        [LookupEditor(typeof(Serenity.Klien.Provinsi.ProvinsiRow))]
        [QuickSearch, QuickFilter(CssClass = "hidden-xs"), MinSelectLevel(SelectLevel.Details)]
        public String Provinsi 
        {
            get { return fields.Provinsi[this]; }
            set { fields.Provinsi[this] = value; }
        }

        /// <summary>
        /// Uses its own alias "prov1", so the KodeProvinsiKtp province can be joined separately
        /// from the one joined through "prov". The same pattern applies to KodeKotaKtp with "kab1".
        /// </summary>
        [DisplayName("Provinsi"), ForeignKey(typeof(Serenity.Klien.Provinsi.ProvinsiRow)), LeftJoin("prov1")]
        [LookupEditor(typeof(Serenity.Klien.Provinsi.ProvinsiRow), DialogType = "Notaris.Provinsi")]
        public Int32? KodeProvinsiKtp
        {
            get { return fields.KodeProvinsiKtp[this]; }
            set { fields.KodeProvinsiKtp[this] = value; }
        }

        [DisplayName("Kab/Kota"), ForeignKey(typeof(Serenity.Klien.Kabkota.KabkotaRow)), LeftJoin("kab")]
        [LookupEditor(typeof(Serenity.Klien.Kabkota.KabkotaRow), DialogType = "Notaris.KabKota")]
        public Int32? KodeKota
        {
            get { return fields.KodeKota[this]; }
            set { fields.KodeKota[this] = value; }
        }

        /// <summary>
        /// cascadeFrom ties this filter to the KodeProvinsi filter, so the city choices follow the
        /// selected province. The value comes from the "kab" join on KodeKota.
        /// </summary>
        [Origin("kab"), DisplayName("Kab/Kota")]
        [LookupEditor(typeof(Serenity.Klien.Kabkota.KabkotaRow))]
        [QuickSearch, QuickFilter(CssClass = "hidden-xs")]
        [QuickFilterOption("cascadeFrom", "KodeProvinsi")]
        [MinSelectLevel(SelectLevel.Details)]
        public String KabKota
        {
            get { return fields.KabKota[this]; }
            set { fields.KabKota[this] = value; }
        }

        [DisplayName("Kab/Kota"), ForeignKey(typeof(Serenity.Klien.Kabkota.KabkotaRow)), LeftJoin("kab1")]
        [LookupEditor(typeof(Serenity.Klien.Kabkota.KabkotaRow), DialogType = "Notaris.KabKota")]
        public Int32? KodeKotaKtp
        {
            get { return fields.KodeKotaKtp[this]; }
            set { fields.KodeKotaKtp[this] = value; }
        }

        /// <summary>
        /// NotMapped means no column backs this list. The master-detail relation loads and saves
        /// FilesRow records whose IdModul links to this row, restricted to those with NmMenu equal
        /// to "klien". At the Details select level it is skipped in list queries.
        /// </summary>
        [DisplayName("Dokumen"), MasterDetailRelation("IdModul", FilterField = "NmMenu", FilterValue = "klien")]
        [NotMapped, MinSelectLevel(SelectLevel.Details)]
        public List<SerenityInduk.ENotaris.FilesRow> FormDokumen
        {
            get { return fields.FormDokumen[this]; }
            set { fields.FormDokumen[this] = value; }
        }

        /// <summary>
        /// Every IdKeuangan* property is a read-only view column computed from the jIdKeuangan
        /// join. It is null when IdKeuangan is null or has no match, because the join is a left
        /// join.
        /// </summary>
        [DisplayName("Id Keuangan Tgl Dibuat"), Expression(@"jIdKeuangan.[TglBuat]")]
        public DateTime? IdKeuanganTglBuat
        {
            get { return fields.IdKeuanganTglBuat[this]; }
            set { fields.IdKeuanganTglBuat[this] = value; }
        }

        [DisplayName("Id Keuangan Dibuat Oleh"), Expression(@"jIdKeuangan.[BuatOleh]")]
        public Int32? IdKeuanganDibuatOleh
        {
            get { return fields.IdKeuanganDibuatOleh[this]; }
            set { fields.IdKeuanganDibuatOleh[this] = value; }
        }

        [DisplayName("Id Keuangan Nama Lk"), Expression(@"jIdKeuangan.[NamaLK]")]
        public String IdKeuanganNamaLk
        {
            get { return fields.IdKeuanganNamaLk[this]; }
            set { fields.IdKeuanganNamaLk[this] = value; }
        }

        [DisplayName("Id Keuangan Cabang"), Expression(@"jIdKeuangan.[Cabang]")]
        public String IdKeuanganCabang
        {
            get { return fields.IdKeuanganCabang[this]; }
            set { fields.IdKeuanganCabang[this] = value; }
        }

        [DisplayName("Id Keuangan Nomor Pks"), Expression(@"jIdKeuangan.[NomorPKS]")]
        public String IdKeuanganNomorPks
        {
            get { return fields.IdKeuanganNomorPks[this]; }
            set { fields.IdKeuanganNomorPks[this] = value; }
        }

        /// <summary>
        /// The expression reads TglBerakhir from the joined table, and the property carries the
        /// value as a string.
        /// </summary>
        [DisplayName("Id Keuangan Tgl Berakhir"), Expression(@"jIdKeuangan.[TglBerakhir]")]
        public String IdKeuanganTglBerakhir
        {
            get { return fields.IdKeuanganTglBerakhir[this]; }
            set { fields.IdKeuanganTglBerakhir[this] = value; }
        }

        [DisplayName("Id Keuangan Nm Markerting"), Expression(@"jIdKeuangan.[NmMarkerting]")]
        public String IdKeuanganNmMarkerting
        {
            get { return fields.IdKeuanganNmMarkerting[this]; }
            set { fields.IdKeuanganNmMarkerting[this] = value; }
        }

        [DisplayName("Id Keuangan Phone Marketing"), Expression(@"jIdKeuangan.[PhoneMarketing]")]
        public String IdKeuanganPhoneMarketing
        {
            get { return fields.IdKeuanganPhoneMarketing[this]; }
            set { fields.IdKeuanganPhoneMarketing[this] = value; }
        }

        [DisplayName("Id Keuangan Nm Adk"), Expression(@"jIdKeuangan.[NmADK]")]
        public String IdKeuanganNmAdk
        {
            get { return fields.IdKeuanganNmAdk[this]; }
            set { fields.IdKeuanganNmAdk[this] = value; }
        }

        [DisplayName("Id Keuangan Phone Adk"), Expression(@"jIdKeuangan.[PhoneADK]")]
        public String IdKeuanganPhoneAdk
        {
            get { return fields.IdKeuanganPhoneAdk[this]; }
            set { fields.IdKeuanganPhoneAdk[this] = value; }
        }

        [DisplayName("Id Keuangan Nm Legal"), Expression(@"jIdKeuangan.[NmLegal]")]
        public String IdKeuanganNmLegal
        {
            get { return fields.IdKeuanganNmLegal[this]; }
            set { fields.IdKeuanganNmLegal[this] = value; }
        }

        [DisplayName("Id Keuangan Phone Legal"), Expression(@"jIdKeuangan.[PhoneLegal]")]
        public String IdKeuanganPhoneLegal
        {
            get { return fields.IdKeuanganPhoneLegal[this]; }
            set { fields.IdKeuanganPhoneLegal[this] = value; }
        }

        /// <summary>
        /// The IdPerusahaan* properties read from the jIdPerusahaan join in the same way and are
        /// null when no company row matches.
        /// </summary>
        [DisplayName("Id Perusahaan Jenis Lembaga"), Expression(@"jIdPerusahaan.[JenisLembaga]")]
        public String IdPerusahaanJenisLembaga
        {
            get { return fields.IdPerusahaanJenisLembaga[this]; }
            set { fields.IdPerusahaanJenisLembaga[this] = value; }
        }

        [DisplayName("Id Perusahaan Nm Lembaga"), Expression(@"jIdPerusahaan.[NmLembaga]")]
        public String IdPerusahaanNmLembaga
        {
            get { return fields.IdPerusahaanNmLembaga[this]; }
            set { fields.IdPerusahaanNmLembaga[this] = value; }
        }

        [DisplayName("Id Perusahaan Email"), Expression(@"jIdPerusahaan.[Email]")]
        public String IdPerusahaanEmail
        {
            get { return fields.IdPerusahaanEmail[this]; }
            set { fields.IdPerusahaanEmail[this] = value; }
        }

        [DisplayName("Id Perusahaan No Telp"), Expression(@"jIdPerusahaan.[NoTelp]")]
        public String IdPerusahaanNoTelp
        {
            get { return fields.IdPerusahaanNoTelp[this]; }
            set { fields.IdPerusahaanNoTelp[this] = value; }
        }

        [DisplayName("Id Perusahaan Person In Change"), Expression(@"jIdPerusahaan.[PersonInChange]")]
        public String IdPerusahaanPersonInChange
        {
            get { return fields.IdPerusahaanPersonInChange[this]; }
            set { fields.IdPerusahaanPersonInChange[this] = value; }
        }

        [DisplayName("Id Perusahaan Mobile Phone"), Expression(@"jIdPerusahaan.[MobilePhone]")]
        public String IdPerusahaanMobilePhone
        {
            get { return fields.IdPerusahaanMobilePhone[this]; }
            set { fields.IdPerusahaanMobilePhone[this] = value; }
        }

        /// <summary>
        /// Carries no attributes beyond the display name, so nothing in this class fills it in
        /// automatically.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }
        /// <summary>
        /// Uses the default field set shared by rows of this type.
        /// </summary>
        public KlienRow() { }
        /// <summary>
        /// Lets a row be built on a separate RowFields instance, for example one set up with
        /// different aliases.
        /// </summary>
        public KlienRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Each property reads its value from the field of the same name, so a field added here
        /// needs a matching property above, and the two types must agree (Int32Field with Int32?,
        /// StringField with String, DateTimeField with DateTime?).
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            /// <summary>
            /// JenisKlien is an Int32Field even though the property setter narrows the enum through
            /// short?, so reads always return an Int32?.
            /// </summary>
            public Int32Field JenisKlien;
            public Int32Field IdKeuangan;
            public Int32Field IdPerusahaan;
            public StringField NmLengkap;
            public DateTimeField TglLahir;
            public StringField NoNpwp;
            public StringField NoKtp;
            public StringField AlamatKtp;
            public Int32Field Status;
            public StringField Email;
            public StringField AlamatTinggal;
            public StringField NoWa;
            public Int32Field KodeProvinsi;
            public Int32Field KodeKota;
            public Int32Field KodeProvinsiKtp;
            public Int32Field KodeKotaKtp;
            public StringField Provinsi;
            public StringField KabKota;
            public DateTimeField TglUpdate;
            public DateTimeField TglBuat;
            public Int32Field BuatOleh;
            public StringField Catatan;
            public Int32Field UpdateOleh;
            public StringField DisplayName;
            /// <summary>
            /// RowListField holds the list of detail FilesRow records for the row rather than a
            /// single column value.
            /// </summary>
            public RowListField<SerenityInduk.ENotaris.FilesRow> FormDokumen;
            /// <summary>
            /// This and the following Expression-backed fields are filled from the joins when
            /// selected, not from columns of "klien".
            /// </summary>
            public DateTimeField IdKeuanganTglBuat;
            public Int32Field IdKeuanganDibuatOleh;
            public StringField IdKeuanganNamaLk;
            public StringField IdKeuanganCabang;
            public StringField IdKeuanganNomorPks;
            public StringField IdKeuanganTglBerakhir;
            public StringField IdKeuanganNmMarkerting;
            public StringField IdKeuanganPhoneMarketing;
            public StringField IdKeuanganNmAdk;
            public StringField IdKeuanganPhoneAdk;
            public StringField IdKeuanganNmLegal;
            public StringField IdKeuanganPhoneLegal;
            public StringField IdPerusahaanJenisLembaga;
            public StringField IdPerusahaanNmLembaga;
            public StringField IdPerusahaanEmail;
            public StringField IdPerusahaanNoTelp;
            public StringField IdPerusahaanPersonInChange;
            public StringField IdPerusahaanMobilePhone;
            /// <summary>
            /// TenantId is the last field and pairs with the TenantId property, which has no
            /// attributes beyond its display name.
            /// </summary>
            public Int32Field TenantId;
        }
    }
}
