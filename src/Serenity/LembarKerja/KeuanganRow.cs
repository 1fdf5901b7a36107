/*
 * Maps rows of the "keuangan" table into a Serenity row: its own columns, plus read-only columns
 * from the LembarKerja worksheet joined under the alias jIdLk. Every property stores and reads its
 * value through the field of the same name in the nested RowFields object, using the field
 * indexer, so the row keeps no backing fields of its own. Serenity pairs each RowFields field with
 * its property by name. The attributes on each property then decide validation, display
 * formatting, editors, quick search and what goes into the lookup script.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Reporting;
using System;
using System.ComponentModel;
using Serenity.Web.Modules.eNotaris.KeuanganStatusEnum;
using Serenity.Klien;
using Serenity.LembarKerja;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// Serenity row over the "keuangan" table on the "eNotaris" connection; the lookup script needs
    /// the read permission, lists the caller's tenant's rows only, and has Expiration = -1, so its
    /// cached contents are served until the cache is cleared.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("keuangan")]
    [DisplayName("Keuangan (Tagihan)"), InstanceName("Keuangan (Tagihan)")]
    [ReadPermission("Keuangan:View")]
    [ModifyPermission("Keuangan:Modify")]
    [DeletePermission("Keuangan:Delete")]
    [LookupScript(Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class KeuanganRow : Row<KeuanganRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity marks a value the database generates on insert. IdProperty makes this the key
        /// required by IIdRow, and SortOrder(1) makes lists sort by it by default.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, SortOrder(1)]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// LeftJoin("jIdLk") defines the alias that every Expression("jIdLk.[...]") below depends
        /// on; renaming it here without renaming those expressions breaks every joined column.
        /// TextualField points the display text at IdLkNmLk. Updatable(false) lets the worksheet
        /// link be set on insert but not changed by later updates. LookupInclude puts the value
        /// into the lookup script data, so client code can filter lookup items by worksheet.
        /// </summary>
        [DisplayName("Id Lk"), LeftJoin("jIdLk"), TextualField("IdLkNmLk"), Updatable(false), LookupEditor(typeof(LembarKerjaRow), InplaceAdd = true, DialogType = "Serenity.LembarKerja.LembarKerjaRow"), PrimaryKey, ForeignKey(typeof(LembarKerjaRow)), LookupInclude]
        public Int32? IdLk
        {
            get { return fields.IdLk[this]; }
            set { fields.IdLk[this] = value; }
        }

        /// <summary>
        /// NotNull makes save validation reject a missing date. TglFormatter with WithTime = false
        /// shows only the date part in grids.
        /// </summary>
        [DisplayName("Tgl"), NotNull, TglFormatter(WithTime = false)]
        public DateTime? Tgl
        {
            get { return fields.Tgl[this]; }
            set { fields.Tgl[this] = value; }
        }

        /// <summary>
        /// NameProperty marks Uraian as the display name required by INameRow. QuickSearch includes
        /// it in the grid's text search.
        /// </summary>
        [DisplayName("Uraian"), Size(255), NotNull, QuickSearch, NameProperty, LookupInclude]
        public String Uraian
        {
            get { return fields.Uraian[this]; }
            set { fields.Uraian[this] = value; }
        }

        /// <summary>
        /// The amount is a string of up to 255 characters, not a numeric column. Any arithmetic or
        /// totals must parse the text first, and CurrencyFormatter1 only changes how it is shown.
        /// </summary>
        [DisplayName("Jml"), Size(255), NotNull, CurrencyFormatter1, LookupInclude]
        public String Jmlh
        {
            get { return fields.Jmlh[this]; }
            set { fields.Jmlh[this] = value; }
        }

        /// <summary>
        /// The property name differs from the column name, so Column("DK") is needed to map it. The
        /// column holds an integer: the getter casts int? to the enum and the setter casts back.
        /// Null stays null both ways, and a stored number with no matching enum member still comes
        /// through as that raw value cast to the enum.
        /// </summary>
        [DisplayName("Jenis"), Column("DK"), NotNull, LookupInclude]
        public KeuanganStatusEnum? Dk
        {
            // For example, a stored 1 is returned as (KeuanganStatusEnum)1, and setting that value
            // writes 1 back.
            get { return (KeuanganStatusEnum?)fields.Dk[this]; }
            set { fields.Dk[this] = (int?)value; }
        }

        /// <summary>
        /// Creation timestamp. TglFormatter with WithTime = true shows both the date and the time.
        /// </summary>
        [DisplayName("Tgl Buat"), Size(255), TglFormatter(WithTime = true), LookupInclude]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        /// <summary>
        /// Holds a user id as an integer; UserFormatter shows it to the user in readable form.
        /// </summary>
        [DisplayName("Dibuat "), UserFormatter]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        /// <summary>
        /// The editor draws its choices from KlienLookup. InplaceAdd lets the user create a new
        /// client from the form, through the Serenity.Klien.Klien dialog.
        /// </summary>
        [DisplayName("Pelanggan "), LookupEditor(typeof(KlienLookup), InplaceAdd = true, DialogType = "Serenity.Klien.Klien"), KlienFormatter(), LookupInclude, QuickSearch]
        public Int32? KlienId
        {
            get { return fields.KlienId[this]; }
            set { fields.KlienId[this] = value; }
        }

        /// <summary>
        /// The payment target is chosen from KasBankLookup. InplaceAdd opens the
        /// Serenity.LembarKerja.KasBank dialog so a new entry can be added in place.
        /// </summary>
        [DisplayName("Pembayaran"), LookupEditor(typeof(KasBankLookup), InplaceAdd = true, DialogType = "Serenity.LembarKerja.KasBank"), LookupInclude]
        public Int32? BayarKe
        {
            get { return fields.BayarKe[this]; }
            set { fields.BayarKe[this] = value; }
        }

        [DisplayName("Utama "), LookupInclude]
        public Int32? Utama
        {
            get { return fields.Utama[this]; }
            set { fields.Utama[this] = value; }
        }

        /// <summary>
        /// TglFormatter with no arguments uses its default format for the due date.
        /// </summary>
        [DisplayName("Jatuh Tempo "), TglFormatter(), LookupInclude]
        public DateTime? JatuhTempo
        {
            get { return fields.JatuhTempo[this]; }
            set { fields.JatuhTempo[this] = value; }
        }

        /// <summary>
        /// Update timestamp, formatted with time like TglBuat. It has no LookupInclude, so it stays
        /// out of the lookup script data.
        /// </summary>
        [DisplayName("Tgl Update"), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get { return fields.TglUpdate[this]; }
            set { fields.TglUpdate[this] = value; }
        }

        [DisplayName("Diupdate")]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// From here on, each property reads one column of the joined worksheet through Expression.
        /// These values are filled only when a query brings in the jIdLk join. They are read from
        /// the worksheet table and are not written back to keuangan on save.
        /// </summary>
        [DisplayName("Id Lk Type Klien"), Expression("jIdLk.[TypeKlien]")]
        public Int32? IdLkTypeKlien
        {
            get { return fields.IdLkTypeKlien[this]; }
            set { fields.IdLkTypeKlien[this] = value; }
        }

        /// <summary>
        /// This is the text the IdLk editor and grid show in place of the raw id, through
        /// TextualField on IdLk.
        /// </summary>
        [DisplayName("Nama Lembar Kerja"), Expression("jIdLk.[NmLK]")]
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

        /// <summary>
        /// The worksheet flags from AktaPPAT through AktaPPATWilayah are read as Int16, not Int32.
        /// A matching field change in RowFields has to keep the Int16Field type.
        /// </summary>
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

        /// <summary>
        /// The worksheet's billing, payment and receivable amounts also come through as strings,
        /// like Jmlh on this row.
        /// </summary>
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
        public Int32? IdLkBuatOleh
        {
            get { return fields.IdLkBuatOleh[this]; }
            set { fields.IdLkBuatOleh[this] = value; }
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

        /// <summary>
        /// QuickSearch here makes the grid's text search also match the joined order number, as
        /// well as Uraian and KlienId.
        /// </summary>
        [DisplayName("No Pesanan"), Expression("jIdLk.[NoOrder]"), QuickSearch]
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

        [DisplayName("Id Lk Id Notaris Lain"), Expression("jIdLk.[IdNotarisLain]")]
        public Int32? IdLkIdNotarisLain
        {
            get { return fields.IdLkIdNotarisLain[this]; }
            set { fields.IdLkIdNotarisLain[this] = value; }
        }

        [DisplayName("Id Lk Id Notaris Luar"), Expression("jIdLk.[IdNotarisLuar]")]
        public Int32? IdLkIdNotarisLuar
        {
            get { return fields.IdLkIdNotarisLuar[this]; }
            set { fields.IdLkIdNotarisLuar[this] = value; }
        }

        [DisplayName("Id Lk Layanan"), Expression("jIdLk.[Layanan]")]
        public Int32? IdLkLayanan
        {
            get { return fields.IdLkLayanan[this]; }
            set { fields.IdLkLayanan[this] = value; }
        }

        [DisplayName("Id Lk Update Oleh"), Expression("jIdLk.[UpdateOleh]")]
        public Int32? IdLkUpdateOleh
        {
            get { return fields.IdLkUpdateOleh[this]; }
            set { fields.IdLkUpdateOleh[this] = value; }
        }

        [DisplayName("Id Lk Tgl Order"), Expression("jIdLk.[TglOrder]")]
        public DateTime? IdLkTglOrder
        {
            get { return fields.IdLkTglOrder[this]; }
            set { fields.IdLkTglOrder[this] = value; }
        }

        /// <summary>
        /// This is the tenant of the joined worksheet, read separately from this row's own
        /// TenantId; nothing in this row requires the two to match.
        /// </summary>
        [DisplayName("Id Lk Tenant Id"), Expression("jIdLk.[TenantId]")]
        public Int32? IdLkTenantId
        {
            get { return fields.IdLkTenantId[this]; }
            set { fields.IdLkTenantId[this] = value; }
        }

        /// <summary>
        /// Creates a row that uses the shared default RowFields instance.
        /// </summary>
        public KeuanganRow()
            : base()
        {
        }

        /// <summary>
        /// Creates a row bound to the given RowFields instance instead of the default one, so the
        /// same row type can work with a different field set.
        /// </summary>
        public KeuanganRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Each public field backs the property of the same name, and the property accessors reach
        /// their values only through these fields. A new property needs a field here with the same
        /// name and a matching field type.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field IdLk;
            public DateTimeField Tgl;
            public StringField Uraian;
            public StringField Jmlh;
            /// <summary>
            /// Declared as Int32Field because the DK column is an integer; the Dk property does the
            /// enum conversion.
            /// </summary>
            public Int32Field Dk;
            public DateTimeField TglBuat;
            public Int32Field BuatOleh;
            public Int32Field KlienId;
            public Int32Field BayarKe;
            public Int32Field Utama;
            public DateTimeField TglUpdate;
            public DateTimeField JatuhTempo;
            public Int32Field UpdateOleh;
            public Int32Field TenantId;
            /// <summary>
            /// The fields from here to the end back the jIdLk expression properties above.
            /// </summary>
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
            public Int32Field IdLkBuatOleh;
            public DateTimeField IdLkTglBuat;
            public DateTimeField IdLkTglUpdate;
            public Int32Field IdLkTemplateFormOrder;
            public StringField IdLkNoOrder;
            public Int32Field IdLkKlien;
            public Int32Field IdLkIdNotarisLain;
            public Int32Field IdLkIdNotarisLuar;
            public Int32Field IdLkLayanan;
            public Int32Field IdLkUpdateOleh;
            public DateTimeField IdLkTglOrder;
            public Int32Field IdLkTenantId;
        }
    }
}
