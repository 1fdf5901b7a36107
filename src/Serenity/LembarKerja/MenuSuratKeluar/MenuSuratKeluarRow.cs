/*
 * Maps the menu_surat_keluar table, which holds outgoing letters, to a Serenity row. Each property
 * reads and writes through a field object in the shared RowFields set rather than a backing field.
 * The stored columns hold the letter's type, date, name, notes, barcode, status, audit users and
 * timestamps. Two left joins, jJenisSurat on jenis_skn and jIdLk on the LembarKerjaRow table, feed
 * many read-only Expression properties that copy columns of the linked type and worksheet into the
 * same query result. FormUpload is a detail list loaded through a master-detail relation rather
 * than a column.
 */
using FluentMigrator;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Klien;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Serenity.LembarKerja.MenuSuratKeluar
{
    /// <summary>
    /// Serenity entity for table menu_surat_keluar on connection "eNotaris". Reads, writes and
    /// deletes go through the "Lembar Kerja" permissions, so a user allowed on worksheets can reach
    /// every outgoing letter row of the tenant as well. The lookup script needs the read permission,
    /// lists the caller's tenant's rows only, and has Expiration = -1, so clients may keep a cached
    /// copy rather than refetch it.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("MenuSuratKeluar"), TableName("menu_surat_keluar")]
    [DisplayName("Surat Keluar"), InstanceName("Surat Keluar")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class MenuSuratKeluarRow : Row<MenuSuratKeluarRow.RowFields>, IIdRow, INameRow, IEntityWithJoins
    {
        /// <summary>
        /// Identity marks the column as database-generated, so the value stays null on a new row
        /// until an insert returns it. IdProperty makes this the IIdRow key that retrieve, update
        /// and delete by id use.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            // Every accessor indexes the matching RowFields field with this row, so the value
            // lives in the row's field storage. A null result can mean a null column or a field
            // that was never loaded or assigned, and the nullable type does not tell these apart.
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Kat Surat")]
        public Int32? KatSurat
        {
            get { return fields.KatSurat[this]; }
            set { fields.KatSurat[this] = value; }
        }

        /// <summary>
        /// The value must be an Id in jenis_skn. LeftJoin names the alias jJenisSurat that the
        /// JenisSurat* Expression properties read from, so renaming the alias means changing every
        /// one of those expressions. TextualField makes displays show JenisSuratNmSkn instead of
        /// the raw number. InplaceAdd lets the editor open the dialog type named here to create a
        /// missing entry.
        /// </summary>
        [DisplayName("Jenis"), NotNull, LookupEditor(typeof(JenisSknLookup), InplaceAdd = true, DialogType = "Serenity.LembarKerja.JenisSkn.JenisSkn"), ForeignKey("jenis_skn", "Id"), LeftJoin("jJenisSurat"), TextualField("JenisSuratNmSkn")]
        public Int32? JenisSurat
        {
            get { return fields.JenisSurat[this]; }
            set { fields.JenisSurat[this] = value; }
        }

        /// <summary>
        /// With NotNull, an insert or update that leaves the date empty fails validation instead of
        /// storing null.
        /// </summary>
        [DisplayName("Tgl Surat"), NotNull]
        [TglFormatter(WithTime = false)]
        public DateTime? TglSurat
        {
            get { return fields.TglSurat[this]; }
            set { fields.TglSurat[this] = value; }
        }

        /// <summary>
        /// NameProperty makes NmSurat the INameRow display name used by lookups and
        /// titles. QuickSearch makes the grid search box filter on it. Size(100) is the length
        /// limit the form and validation enforce.
        /// </summary>
        [DisplayName("Nama Surat"), NotNull, Size(100), QuickSearch, NameProperty]
        public String NmSurat
        {
            get { return fields.NmSurat[this]; }
            set { fields.NmSurat[this] = value; }
        }

        /// <summary>
        /// Column maps this property to the DenganLK column, whose spelling differs from the
        /// property name. The property and its field keep the name DenganLk.
        /// </summary>
        [DisplayName("Dengan Lk"), Column("DenganLK")]
        public Int16? DenganLk
        {
            get { return fields.DenganLk[this]; }
            set { fields.DenganLk[this] = value; }
        }

        /// <summary>
        /// Updatable(false) lets the worksheet link be set on insert but not accepted on update, so
        /// a letter cannot be moved to another worksheet later. The jIdLk join feeds the IdLk*
        /// Expression properties. Because it is a left join, those properties are null when no
        /// matching worksheet exists. LookupInclude adds IdLk to the cached lookup items, so client
        /// code can filter letters by worksheet.
        /// </summary>
        [DisplayName("Id Lk"), Updatable(false), PrimaryKey, ForeignKey(typeof(LembarKerjaRow))]
        [LeftJoin("jIdLk"), TextualField("IdLkNmLk"), LookupInclude()]
        public Int32? IdLk
        {
            get { return fields.IdLk[this]; }
            set { fields.IdLk[this] = value; }
        }

        [DisplayName("Catatan"), Size(100)]
        public String Ket
        {
            get { return fields.Ket[this]; }
            set { fields.Ket[this] = value; }
        }

        [DisplayName("Barcode"), Size(100)]
        public String Barcode
        {
            get { return fields.Barcode[this]; }
            set { fields.Barcode[this] = value; }
        }

        [DisplayName("Status")]
        public Int32? Status
        {
            get { return fields.Status[this]; }
            set { fields.Status[this] = value; }
        }

        /// <summary>
        /// Holds a user id displayed through UserFormatter. Unlike UpdateOleh it has no lookup
        /// editor, and nothing in this row fills it automatically.
        /// </summary>
        [DisplayName("Dibuat "), UserFormatter]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        /// <summary>
        /// The lookup editor over the administration users lets the form pick this user. The stored
        /// value is the user id.
        /// </summary>
        [DisplayName("Diupdate")]
        [LookupEditor(typeof(SerenityInduk.Administration.UserRow))]
        [UserFormatter]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        /// <summary>
        /// Updatable(false) keeps the creation timestamp from changing on update. TglUpdate has no
        /// such flag, so every update may write it.
        /// </summary>
        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), Updatable(false)]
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

        /// <summary>
        /// NotMapped with MasterDetailRelation("IdModul"): the file list has no column here.
        /// Serenity loads and saves FilesRow entries whose IdModul equals this row's Id and NmMenu is "menu_surat_keluar".
        /// MinSelectLevel(Details) keeps it out of list queries, so it is filled only when a single
        /// record is retrieved.
        /// </summary>
        [DisplayName("Upload"), MasterDetailRelation("IdModul", FilterField = "NmMenu", FilterValue = "menu_surat_keluar"), NotMapped, MinSelectLevel(SelectLevel.Details)]
        public List<SerenityInduk.ENotaris.FilesRow> FormUpload
        {
            get { return fields.FormUpload[this]; }
            set { fields.FormUpload[this] = value; }
        }

        [DisplayName("Kadaluarsa Cn"), TglFormatter]
        public DateTime? KadaluarsaCn
        {
            get { return fields.KadaluarsaCn[this]; }
            set { fields.KadaluarsaCn[this] = value; }
        }

        /// <summary>
        /// Expression fields are read through the join in the SELECT and are not columns of
        /// menu_surat_keluar, so saving the row never writes them. This one is selected only when
        /// the select level reaches Details, so list queries leave it null.
        /// </summary>
        [DisplayName("Jenis"), Expression("jJenisSurat.[NmSkn]"), MinSelectLevel(SelectLevel.Details)]
        public String JenisSuratNmSkn
        {
            get { return fields.JenisSuratNmSkn[this]; }
            set { fields.JenisSuratNmSkn[this] = value; }
        }

        /// <summary>
        /// This property and the two after it copy audit columns of the joined jenis_skn row. They
        /// depend on the jJenisSurat join declared on JenisSurat.
        /// </summary>
        [DisplayName("Jenis Surat Dibuat Oleh"), Expression("jJenisSurat.[BuatOleh]")]
        public Int32? JenisSuratDibuatOleh
        {
            get { return fields.JenisSuratDibuatOleh[this]; }
            set { fields.JenisSuratDibuatOleh[this] = value; }
        }

        [DisplayName("Jenis Surat Tgl Buat"), Expression("jJenisSurat.[TglBuat]")]
        public DateTime? JenisSuratTglBuat
        {
            get { return fields.JenisSuratTglBuat[this]; }
            set { fields.JenisSuratTglBuat[this] = value; }
        }

        [DisplayName("Jenis Surat Tgl Update"), Expression("jJenisSurat.[TglUpdate]")]
        public DateTime? JenisSuratTglUpdate
        {
            get { return fields.JenisSuratTglUpdate[this]; }
            set { fields.JenisSuratTglUpdate[this] = value; }
        }

        /// <summary>
        /// From here down, the IdLk* properties mirror columns of the worksheet joined as jIdLk.
        /// The bracketed names are the joined table's column names. Each value is null when IdLk
        /// has no matching row, and none of them is written back on save.
        /// </summary>
        [DisplayName("Id Lk Type Klien"), Expression("jIdLk.[TypeKlien]")]
        public Int32? IdLkTypeKlien
        {
            get { return fields.IdLkTypeKlien[this]; }
            set { fields.IdLkTypeKlien[this] = value; }
        }

        [DisplayName("Id Lk Nm Lk"), Expression("jIdLk.[NmLK]")]
        public String IdLkNmLk
        {
            get { return fields.IdLkNmLk[this]; }
            set { fields.IdLkNmLk[this] = value; }
        }

        [DisplayName("Id Lk Jenis Pekerjaan"), Expression("jIdLk.[JenisPekerjaan]")]
        public Int32? IdLkJenisPekerjaan
        {
            get { return fields.IdLkJenisPekerjaan[this]; }
            set { fields.IdLkJenisPekerjaan[this] = value; }
        }

        [DisplayName("Id Lk Akta Dibutuhkan"), Expression("jIdLk.[AktaDibutuhkan]")]
        public Int32? IdLkAktaDibutuhkan
        {
            get { return fields.IdLkAktaDibutuhkan[this]; }
            set { fields.IdLkAktaDibutuhkan[this] = value; }
        }

        [DisplayName("Id Lk Jenis Non Akta"), Expression("jIdLk.[JenisNonAkta]")]
        public Int32? IdLkJenisNonAkta
        {
            get { return fields.IdLkJenisNonAkta[this]; }
            set { fields.IdLkJenisNonAkta[this] = value; }
        }

        [DisplayName("Id Lk Id Keuangan"), Expression("jIdLk.[IdKeuangan]")]
        public Int32? IdLkIdKeuangan
        {
            get { return fields.IdLkIdKeuangan[this]; }
            set { fields.IdLkIdKeuangan[this] = value; }
        }

        [DisplayName("Id Lk Id Perusahaan"), Expression("jIdLk.[IdPerusahaan]")]
        public Int32? IdLkIdPerusahaan
        {
            get { return fields.IdLkIdPerusahaan[this]; }
            set { fields.IdLkIdPerusahaan[this] = value; }
        }

        [DisplayName("Id Lk Akses"), Expression("jIdLk.[Akses]")]
        public String IdLkAkses
        {
            get { return fields.IdLkAkses[this]; }
            set { fields.IdLkAkses[this] = value; }
        }

        [DisplayName("Id Lk Ket"), Expression("jIdLk.[Ket]")]
        public String IdLkKet
        {
            get { return fields.IdLkKet[this]; }
            set { fields.IdLkKet[this] = value; }
        }

        [DisplayName("Id Lk Penghadap"), Expression("jIdLk.[Penghadap]")]
        public String IdLkPenghadap
        {
            get { return fields.IdLkPenghadap[this]; }
            set { fields.IdLkPenghadap[this] = value; }
        }

        [DisplayName("Id Lk Akta Ppat"), Expression("jIdLk.[AktaPPAT]")]
        public Int16? IdLkAktaPpat
        {
            get { return fields.IdLkAktaPpat[this]; }
            set { fields.IdLkAktaPpat[this] = value; }
        }

        [DisplayName("Id Lk Proses Lainnya"), Expression("jIdLk.[ProsesLainnya]")]
        public Int16? IdLkProsesLainnya
        {
            get { return fields.IdLkProsesLainnya[this]; }
            set { fields.IdLkProsesLainnya[this] = value; }
        }

        [DisplayName("Id Lk Legalisasi"), Expression("jIdLk.[Legalisasi]")]
        public Int16? IdLkLegalisasi
        {
            get { return fields.IdLkLegalisasi[this]; }
            set { fields.IdLkLegalisasi[this] = value; }
        }

        [DisplayName("Id Lk Akta Notaris Lain"), Expression("jIdLk.[AktaNotarisLain]")]
        public Int16? IdLkAktaNotarisLain
        {
            get { return fields.IdLkAktaNotarisLain[this]; }
            set { fields.IdLkAktaNotarisLain[this] = value; }
        }

        [DisplayName("Id Lk Akta Notaris"), Expression("jIdLk.[AktaNotaris]")]
        public Int16? IdLkAktaNotaris
        {
            get { return fields.IdLkAktaNotaris[this]; }
            set { fields.IdLkAktaNotaris[this] = value; }
        }

        [DisplayName("Id Lk Pajak Titipan"), Expression("jIdLk.[PajakTitipan]")]
        public Int16? IdLkPajakTitipan
        {
            get { return fields.IdLkPajakTitipan[this]; }
            set { fields.IdLkPajakTitipan[this] = value; }
        }

        [DisplayName("Id Lk Waarmerking"), Expression("jIdLk.[Waarmerking]")]
        public Int16? IdLkWaarmerking
        {
            get { return fields.IdLkWaarmerking[this]; }
            set { fields.IdLkWaarmerking[this] = value; }
        }

        [DisplayName("Id Lk Akta Ppat Wilayah"), Expression("jIdLk.[AktaPPATWilayah]")]
        public Int16? IdLkAktaPpatWilayah
        {
            get { return fields.IdLkAktaPpatWilayah[this]; }
            set { fields.IdLkAktaPpatWilayah[this] = value; }
        }

        [DisplayName("Id Lk Status"), Expression("jIdLk.[Status]")]
        public Int32? IdLkStatus
        {
            get { return fields.IdLkStatus[this]; }
            set { fields.IdLkStatus[this] = value; }
        }

        [DisplayName("Id Lk Progress Lk"), Expression("jIdLk.[ProgressLK]")]
        public String IdLkProgressLk
        {
            get { return fields.IdLkProgressLk[this]; }
            set { fields.IdLkProgressLk[this] = value; }
        }

        [DisplayName("Id Lk Total Tagihan"), Expression("jIdLk.[TotalTagihan]")]
        public String IdLkTotalTagihan
        {
            get { return fields.IdLkTotalTagihan[this]; }
            set { fields.IdLkTotalTagihan[this] = value; }
        }

        [DisplayName("Id Lk Terima Pembayaran"), Expression("jIdLk.[TerimaPembayaran]")]
        public String IdLkTerimaPembayaran
        {
            get { return fields.IdLkTerimaPembayaran[this]; }
            set { fields.IdLkTerimaPembayaran[this] = value; }
        }

        [DisplayName("Id Lk Piutang"), Expression("jIdLk.[Piutang]")]
        public String IdLkPiutang
        {
            get { return fields.IdLkPiutang[this]; }
            set { fields.IdLkPiutang[this] = value; }
        }

        [DisplayName("Id Lk Dibuat Oleh"), Expression("jIdLk.[BuatOleh]")]
        public Int32? IdLkDibuatOleh
        {
            get { return fields.IdLkDibuatOleh[this]; }
            set { fields.IdLkDibuatOleh[this] = value; }
        }

        [DisplayName("Id Lk Tgl Buat"), Expression("jIdLk.[TglBuat]")]
        public DateTime? IdLkTglBuat
        {
            get { return fields.IdLkTglBuat[this]; }
            set { fields.IdLkTglBuat[this] = value; }
        }

        [DisplayName("Id Lk Tgl Update"), Expression("jIdLk.[TglUpdate]")]
        public DateTime? IdLkTglUpdate
        {
            get { return fields.IdLkTglUpdate[this]; }
            set { fields.IdLkTglUpdate[this] = value; }
        }

        [DisplayName("Id Lk Template Form Order"), Expression("jIdLk.[TemplateFormOrder]")]
        public Int32? IdLkTemplateFormOrder
        {
            get { return fields.IdLkTemplateFormOrder[this]; }
            set { fields.IdLkTemplateFormOrder[this] = value; }
        }

        [DisplayName("Id Lk No Order"), Expression("jIdLk.[NoOrder]")]
        public String IdLkNoOrder
        {
            get { return fields.IdLkNoOrder[this]; }
            set { fields.IdLkNoOrder[this] = value; }
        }

        [DisplayName("Id Lk Klien"), Expression("jIdLk.[Klien]")]
        public Int32? IdLkKlien
        {
            get { return fields.IdLkKlien[this]; }
            set { fields.IdLkKlien[this] = value; }
        }




        /// <summary>
        /// No attribute marks TenantId as generated or read-only, so its value is whatever the
        /// saving code assigns.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// With no argument, the row uses the default field set that Row&lt;RowFields&gt; shares
        /// across instances, and the accessors above index that set.
        /// </summary>
        public MenuSuratKeluarRow()
        {
        }

        /// <summary>
        /// Lets a caller supply its own RowFields instance, so the same row type can work with a
        /// field set other than the default.
        /// </summary>
        public MenuSuratKeluarRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// RowFieldsBase fills each public field from the property of the same name and that
        /// property's attributes. A field must therefore keep exactly its property's name, or the
        /// accessors and the column mapping stop matching.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            /// <summary>
            /// The declarations mirror the properties one for one, including the Expression and
            /// list properties, and each field type matches its property's nullable type.
            /// </summary>
            public Int32Field Id;
            public Int32Field KatSurat;
            public Int32Field JenisSurat;
            public DateTimeField TglSurat;
            public StringField NmSurat;
            public Int16Field DenganLk;
            public Int32Field IdLk;
            public StringField Ket;
            public StringField Barcode;
            public Int32Field Status;
            public Int32Field BuatOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            /// <summary>
            /// RowListField holds the detail list behind FormUpload. It carries no column, which
            /// matches NotMapped on the property.
            /// </summary>
            public RowListField<SerenityInduk.ENotaris.FilesRow> FormUpload;
            public DateTimeField KadaluarsaCn;
            public Int32Field UpdateOleh;
            public StringField JenisSuratNmSkn;
            public Int32Field JenisSuratDibuatOleh;
            public DateTimeField JenisSuratTglBuat;
            public DateTimeField JenisSuratTglUpdate;
            public Int32Field IdLkTypeKlien;
            public StringField IdLkNmLk;
            public Int32Field IdLkJenisPekerjaan;
            public Int32Field IdLkAktaDibutuhkan;
            public Int32Field IdLkJenisNonAkta;
            public Int32Field IdLkIdKeuangan;
            public Int32Field IdLkIdPerusahaan;
            public StringField IdLkAkses;
            public StringField IdLkKet;
            public StringField IdLkPenghadap;
            public Int16Field IdLkAktaPpat;
            public Int16Field IdLkProsesLainnya;
            public Int16Field IdLkLegalisasi;
            public Int16Field IdLkAktaNotarisLain;
            public Int16Field IdLkAktaNotaris;
            public Int16Field IdLkPajakTitipan;
            public Int16Field IdLkWaarmerking;
            public Int16Field IdLkAktaPpatWilayah;
            public Int32Field IdLkStatus;
            public StringField IdLkProgressLk;
            public StringField IdLkTotalTagihan;
            public StringField IdLkTerimaPembayaran;
            public StringField IdLkPiutang;
            public Int32Field IdLkDibuatOleh;
            public DateTimeField IdLkTglBuat;
            public DateTimeField IdLkTglUpdate;
            public Int32Field IdLkTemplateFormOrder;
            public StringField IdLkNoOrder;
            public Int32Field IdLkKlien;
            public Int32Field TenantId;

            /// <summary>
            /// The base constructor does all the field setup, and nothing is added here.
            /// </summary>
            public RowFields()
              : base()
            {
            }


        }
    }
}
