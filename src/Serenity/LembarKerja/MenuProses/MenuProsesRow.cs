/*
 * Maps one row of menu_proses to typed properties, and each property reads and writes its value
 * through the matching field object in RowFields rather than a C# backing field. The row's own
 * columns are the worksheet and process type keys, the yes/no flags, the fee texts, the bank key,
 * the audit columns and the tenant. The many Expression properties copy columns of the worksheet,
 * process type and cash/bank rows through the left joins jIdLk, jJenisProses and jIdBank, and are
 * filled on select rather than stored in menu_proses. Uploaded files travel beside the row as a
 * detail list. A left join that finds no match keeps the row and leaves all the projected
 * properties of that join null.
 */
namespace Serenity.LembarKerja.MenuProses
{
    using FluentMigrator;
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Web.Modules.eNotaris.yaTidakEnum;
    using SerenityInduk.Administration;
    using SerenityInduk.ENotaris;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Serenity row for table menu_proses on the "eNotaris" connection. It maps one extra process
    /// attached to a worksheet, and read-only columns pulled in through the joins jIdLk,
    /// jJenisProses and jIdBank. Reading, modifying and deleting each need their own "Lembar Kerja"
    /// permission. The lookup script needs the read permission too, lists the LookupInclude columns
    /// (IdLk, JenisProses, HargaProses) of the caller's tenant only, and with Expiration -1 a change
    /// to the table does not expire the script on its own.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("MenuProses"), TableName("menu_proses")]
    [DisplayName("Proses Lainnya"), InstanceName("Proses Lainnya")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class MenuProsesRow : Row<MenuProsesRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database generates this value on insert. IdProperty makes it the id
        /// that IIdRow reports. The PrimaryKey attribute is on IdLk instead.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            // The value lives in the row's field storage, keyed by the Int32Field object, and
            // every property below uses this same indexer pattern.
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Links the process to its worksheet. Updatable(false) keeps this link out of updates, so
        /// moving a process to another worksheet means inserting a new row. TextualField names
        /// IdLkNmLk as the text to display for the key. LookupInclude makes each lookup item carry
        /// the worksheet it belongs to.
        /// </summary>
        [DisplayName("Id Lk"), PrimaryKey]
        [ForeignKey(typeof(LembarKerjaRow))]
        [TextualField("IdLkNmLk")]
        [LeftJoin("jIdLk"), Updatable(false), LookupInclude]
        public Int32? IdLk
        {
            get { return fields.IdLk[this]; }
            set { fields.IdLk[this] = value; }
        }

        /// <summary>
        /// NotNull makes a process type required on save. The lookup editor can add a new type in
        /// place through the named dialog. The foreign key joins jenis_proses on Id under the alias
        /// jJenisProses, and that row's NmProses comes back as JenisProsesNmProses for display.
        /// MenuProsesFormatter decides how the grid cell renders the value.
        /// </summary>
        [DisplayName("Jenis"), NotNull]
        [LookupEditor(typeof(JenisProsesLookup), InplaceAdd = true,
            DialogType = "Serenity.LembarKerja.JenisProses.JenisProses")]
        [ForeignKey("jenis_proses", "Id")]
        [LeftJoin("jJenisProses"), TextualField("JenisProsesNmProses"), LookupInclude]
        [Serenity.Klien.MenuProsesFormatter]
        public Int32? JenisProses
        {
            get { return fields.JenisProses[this]; }
            set { fields.JenisProses[this] = value; }
        }

        /// <summary>
        /// Stored as an integer in column AktaPPAT but typed as the yes/no enum. The field stays an
        /// Int32Field, so the accessors below cast in both directions.
        /// </summary>
        [DisplayName("Akta Ppat"), Column("AktaPPAT")]
        public yaTidakEnum? AktaPpat
        {
            // The cast keeps null as null and turns a stored 1 into (yaTidakEnum)1. A stored
            // number with no matching enum member still casts without error, so such values can
            // show up here.
            get { return (yaTidakEnum?)fields.AktaPpat[this]; }
            // Turns the enum back into its Int32 value, so the column only ever receives a number
            // or null.
            set { fields.AktaPpat[this] = (Int32?)value; }
        }

        /// <summary>
        /// Uses the same integer-backed yes/no enum as AktaPpat. There is no Column attribute, so
        /// the column name comes from the property name.
        /// </summary>
        [DisplayName("Akta Notaris")]
        public yaTidakEnum? AktaNotaris
        {
            get { return (yaTidakEnum?)fields.AktaNotaris[this]; }
            set { fields.AktaNotaris[this] = (Int32?)value; }
        }

        /// <summary>
        /// The NameProperty sits on the fee, not on the process type. The fee string is
        /// therefore what lookups, INameRow and quick search show as the row's name. It is a string
        /// of at most 100 characters, so amounts are not numeric. Sums or comparisons on it must
        /// parse the text first, and the database will not reject a value that is not a number.
        /// </summary>
        [DisplayName("Biaya "), Size(100), NotNull, QuickSearch, NameProperty, CurrencyFormatter1, LookupInclude]
        public String HargaProses
        {
            get { return fields.HargaProses[this]; }
            set { fields.HargaProses[this] = value; }
        }

        /// <summary>
        /// Text shown by the currency formatter, like the fee. Without NotNull or Size, Serenity
        /// applies no required or length rule to it, so it can be null.
        /// </summary>
        [DisplayName("Gross Frofit Proses"), CurrencyFormatter1]
        public String GrossFrofitProses
        {
            get { return fields.GrossFrofitProses[this]; }
            set { fields.GrossFrofitProses[this] = value; }
        }

        /// <summary>
        /// The requested cost is nullable text shown as currency, so comparing it with the amount
        /// paid means parsing both strings.
        /// </summary>
        [DisplayName("Pengajuan Biaya"), CurrencyFormatter1]
        public String PengajuanBiaya
        {
            get { return fields.PengajuanBiaya[this]; }
            set { fields.PengajuanBiaya[this] = value; }
        }

        /// <summary>
        /// Amount actually paid, kept as nullable text shown as currency in the same way as the
        /// other amounts.
        /// </summary>
        [DisplayName("Biaya Dibayarkan"), CurrencyFormatter1]
        public String BiayaDibayarkan
        {
            get { return fields.BiayaDibayarkan[this]; }
            set { fields.BiayaDibayarkan[this] = value; }
        }

        /// <summary>
        /// The cash or bank account the money went through. It is optional, and when it is null or
        /// matches no kas_bank row, every IdBank* projection reads null. The editor can add an
        /// account in place through the named dialog, and IdBankDisplayNm supplies the text shown
        /// for the key.
        /// </summary>
        [DisplayName("Melalui"), LookupEditor(typeof(KasBankLookup), InplaceAdd = true,
            DialogType = "Serenity.LembarKerja.KasBank")]
        [ForeignKey("kas_bank", "Id")]
        [LeftJoin("jIdBank"), TextualField("IdBankDisplayNm")]
        public Int32? IdBank
        {
            get { return fields.IdBank[this]; }
            set { fields.IdBank[this] = value; }
        }

        /// <summary>
        /// NotMapped means no column holds these files. Serenity loads and saves them as detail
        /// rows of FilesRow, matched on FilesRow.IdModul against this row's id and NmMenu "menu_proses". MinSelectLevel List
        /// includes them in list queries, which costs one detail query per listing.
        /// </summary>
        [DisplayName("Upload"), MasterDetailRelation(foreignKey: "IdModul", FilterField = "NmMenu", FilterValue = "menu_proses"), NotMapped, MinSelectLevel(SelectLevel.List)]
        public List<FilesRow> FormUpload
        {
            get { return fields.FormUpload[this]; }
            set { fields.FormUpload[this] = value; }
        }

        /// <summary>
        /// Creator's user id, shown through UserFormatter. Unlike UpdateOleh it has no lookup
        /// editor, and nothing on it keeps it out of updates.
        /// </summary>
        [DisplayName("Dibuat"), Serenity.Klien.UserFormatter]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        /// <summary>
        /// Last editor's user id. LookupEditor on UserRow gives the form a user picker for this
        /// value.
        /// </summary>
        [DisplayName("Diupdate"), LookupEditor(typeof(UserRow)), Serenity.Klien.UserFormatter]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        /// <summary>
        /// Updatable(false) keeps the creation time out of updates, so after insert only the stored
        /// value counts.
        /// </summary>
        [DisplayName("Tgl Buat"), Serenity.Klien.TglFormatter(WithTime = true), Updatable(false)]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        /// <summary>
        /// Has no update restriction. TglFormatter with WithTime shows both the date and the time
        /// of day.
        /// </summary>
        [DisplayName("Tgl Update"), Serenity.Klien.TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get { return fields.TglUpdate[this]; }
            set { fields.TglUpdate[this] = value; }
        }

        /// <summary>
        /// Each IdLk* property copies one column of the worksheet joined as jIdLk. They are filled
        /// on select, are not columns of menu_proses, and read null when IdLk finds no worksheet.
        /// </summary>
        [DisplayName("Id Lk Type Klien"), Expression("jIdLk.[TypeKlien]")]
        public Int32? IdLkTypeKlien { get { return fields.IdLkTypeKlien[this]; } set { fields.IdLkTypeKlien[this] = value; } }

        /// <summary>
        /// IdLk's TextualField names this property, so the worksheet name is the text shown for
        /// IdLk in forms and grids.
        /// </summary>
        [DisplayName("Id Lk Nm Lk"), Expression("jIdLk.[NmLK]")]
        public String IdLkNmLk { get { return fields.IdLkNmLk[this]; } set { fields.IdLkNmLk[this] = value; } }

        [DisplayName("Id Lk Jenis Pekerjaan"), Expression("jIdLk.[JenisPekerjaan]")]
        public Int32? IdLkJenisPekerjaan { get { return fields.IdLkJenisPekerjaan[this]; } set { fields.IdLkJenisPekerjaan[this] = value; } }

        [DisplayName("Id Lk Akta Dibutuhkan"), Expression("jIdLk.[AktaDibutuhkan]")]
        public Int32? IdLkAktaDibutuhkan { get { return fields.IdLkAktaDibutuhkan[this]; } set { fields.IdLkAktaDibutuhkan[this] = value; } }

        [DisplayName("Id Lk Jenis Non Akta"), Expression("jIdLk.[JenisNonAkta]")]
        public Int32? IdLkJenisNonAkta { get { return fields.IdLkJenisNonAkta[this]; } set { fields.IdLkJenisNonAkta[this] = value; } }

        [DisplayName("Id Lk Id Keuangan"), Expression("jIdLk.[IdKeuangan]")]
        public Int32? IdLkIdKeuangan { get { return fields.IdLkIdKeuangan[this]; } set { fields.IdLkIdKeuangan[this] = value; } }

        [DisplayName("Id Lk Id Perusahaan"), Expression("jIdLk.[IdPerusahaan]")]
        public Int32? IdLkIdPerusahaan { get { return fields.IdLkIdPerusahaan[this]; } set { fields.IdLkIdPerusahaan[this] = value; } }

        [DisplayName("Id Lk Akses"), Expression("jIdLk.[Akses]")]
        public String IdLkAkses { get { return fields.IdLkAkses[this]; } set { fields.IdLkAkses[this] = value; } }

        [DisplayName("Id Lk Ket"), Expression("jIdLk.[Ket]")]
        public String IdLkKet { get { return fields.IdLkKet[this]; } set { fields.IdLkKet[this] = value; } }

        [DisplayName("Id Lk Penghadap"), Expression("jIdLk.[Penghadap]")]
        public String IdLkPenghadap { get { return fields.IdLkPenghadap[this]; } set { fields.IdLkPenghadap[this] = value; } }

        /// <summary>
        /// The worksheet's flags come back as Int16 values, while this row's own AktaPpat is an
        /// Int32-backed enum, so comparing the two needs a cast.
        /// </summary>
        [DisplayName("Id Lk Akta Ppat"), Expression("jIdLk.[AktaPPAT]")]
        public Int16? IdLkAktaPpat { get { return fields.IdLkAktaPpat[this]; } set { fields.IdLkAktaPpat[this] = value; } }

        [DisplayName("Id Lk Proses Lainnya"), Expression("jIdLk.[ProsesLainnya]")]
        public Int16? IdLkProsesLainnya { get { return fields.IdLkProsesLainnya[this]; } set { fields.IdLkProsesLainnya[this] = value; } }

        [DisplayName("Id Lk Legalisasi"), Expression("jIdLk.[Legalisasi]")]
        public Int16? IdLkLegalisasi { get { return fields.IdLkLegalisasi[this]; } set { fields.IdLkLegalisasi[this] = value; } }

        [DisplayName("Id Lk Akta Notaris Lain"), Expression("jIdLk.[AktaNotarisLain]")]
        public Int16? IdLkAktaNotarisLain { get { return fields.IdLkAktaNotarisLain[this]; } set { fields.IdLkAktaNotarisLain[this] = value; } }

        [DisplayName("Id Lk Akta Notaris"), Expression("jIdLk.[AktaNotaris]")]
        public Int16? IdLkAktaNotaris { get { return fields.IdLkAktaNotaris[this]; } set { fields.IdLkAktaNotaris[this] = value; } }

        [DisplayName("Id Lk Pajak Titipan"), Expression("jIdLk.[PajakTitipan]")]
        public Int16? IdLkPajakTitipan { get { return fields.IdLkPajakTitipan[this]; } set { fields.IdLkPajakTitipan[this] = value; } }

        [DisplayName("Id Lk Waarmerking"), Expression("jIdLk.[Waarmerking]")]
        public Int16? IdLkWaarmerking { get { return fields.IdLkWaarmerking[this]; } set { fields.IdLkWaarmerking[this] = value; } }

        [DisplayName("Id Lk Akta Ppat Wilayah"), Expression("jIdLk.[AktaPPATWilayah]")]
        public Int16? IdLkAktaPpatWilayah { get { return fields.IdLkAktaPpatWilayah[this]; } set { fields.IdLkAktaPpatWilayah[this] = value; } }

        [DisplayName("Id Lk Status"), Expression("jIdLk.[Status]")]
        public Int32? IdLkStatus { get { return fields.IdLkStatus[this]; } set { fields.IdLkStatus[this] = value; } }

        [DisplayName("Id Lk Progress Lk"), Expression("jIdLk.[ProgressLK]")]
        public String IdLkProgressLk { get { return fields.IdLkProgressLk[this]; } set { fields.IdLkProgressLk[this] = value; } }

        /// <summary>
        /// The worksheet's bill total, payments received and receivable also come back as strings,
        /// so they add up only after parsing.
        /// </summary>
        [DisplayName("Id Lk Total Tagihan"), Expression("jIdLk.[TotalTagihan]")]
        public String IdLkTotalTagihan { get { return fields.IdLkTotalTagihan[this]; } set { fields.IdLkTotalTagihan[this] = value; } }

        [DisplayName("Id Lk Terima Pembayaran"), Expression("jIdLk.[TerimaPembayaran]")]
        public String IdLkTerimaPembayaran { get { return fields.IdLkTerimaPembayaran[this]; } set { fields.IdLkTerimaPembayaran[this] = value; } }

        [DisplayName("Id Lk Piutang"), Expression("jIdLk.[Piutang]")]
        public String IdLkPiutang { get { return fields.IdLkPiutang[this]; } set { fields.IdLkPiutang[this] = value; } }

        [DisplayName("Id Lk Dibuat Oleh"), Expression("jIdLk.[BuatOleh]")]
        public Int32? IdLkDibuatOleh { get { return fields.IdLkDibuatOleh[this]; } set { fields.IdLkDibuatOleh[this] = value; } }

        [DisplayName("Id Lk Tgl Buat"), Expression("jIdLk.[TglBuat]")]
        public DateTime? IdLkTglBuat { get { return fields.IdLkTglBuat[this]; } set { fields.IdLkTglBuat[this] = value; } }

        [DisplayName("Id Lk Tgl Update"), Expression("jIdLk.[TglUpdate]")]
        public DateTime? IdLkTglUpdate { get { return fields.IdLkTglUpdate[this]; } set { fields.IdLkTglUpdate[this] = value; } }

        [DisplayName("Id Lk Template Form Order"), Expression("jIdLk.[TemplateFormOrder]")]
        public Int32? IdLkTemplateFormOrder { get { return fields.IdLkTemplateFormOrder[this]; } set { fields.IdLkTemplateFormOrder[this] = value; } }

        [DisplayName("Id Lk No Order"), Expression("jIdLk.[NoOrder]")]
        public String IdLkNoOrder { get { return fields.IdLkNoOrder[this]; } set { fields.IdLkNoOrder[this] = value; } }

        [DisplayName("Id Lk Klien"), Expression("jIdLk.[Klien]")]
        public Int32? IdLkKlien { get { return fields.IdLkKlien[this]; } set { fields.IdLkKlien[this] = value; } }

        /// <summary>
        /// MinSelectLevel List puts the process type name into list queries as well as detail
        /// loads, so grid listings receive it.
        /// </summary>
        [DisplayName("Jenis Proses"), Expression("jJenisProses.[NmProses]")]
        [MinSelectLevel(SelectLevel.List)]
        public String JenisProsesNmProses { get { return fields.JenisProsesNmProses[this]; } set { fields.JenisProsesNmProses[this] = value; } }

        /// <summary>
        /// The remaining JenisProses* properties read the joined process type's creator, flags and
        /// timestamps through jJenisProses. They are null when JenisProses matches no row.
        /// </summary>
        [DisplayName("Jenis Proses Dibuat Oleh"), Expression("jJenisProses.[BuatOleh]")]
        public Int32? JenisProsesDibuatOleh { get { return fields.JenisProsesDibuatOleh[this]; } set { fields.JenisProsesDibuatOleh[this] = value; } }

        [DisplayName("Jenis Proses Akta Ppat"), Expression("jJenisProses.[AktaPPAT]")]
        public Int16? JenisProsesAktaPpat { get { return fields.JenisProsesAktaPpat[this]; } set { fields.JenisProsesAktaPpat[this] = value; } }

        [DisplayName("Jenis Proses Akta Notaris"), Expression("jJenisProses.[AktaNotaris]")]
        public Int16? JenisProsesAktaNotaris { get { return fields.JenisProsesAktaNotaris[this]; } set { fields.JenisProsesAktaNotaris[this] = value; } }

        [DisplayName("Jenis Proses Tgl Buat"), Expression("jJenisProses.[TglBuat]")]
        public DateTime? JenisProsesTglBuat { get { return fields.JenisProsesTglBuat[this]; } set { fields.JenisProsesTglBuat[this] = value; } }

        [DisplayName("Jenis Proses Tgl Update"), Expression("jJenisProses.[TglUpdate]")]
        public DateTime? JenisProsesTglUpdate { get { return fields.JenisProsesTglUpdate[this]; } set { fields.JenisProsesTglUpdate[this] = value; } }

        /// <summary>
        /// Display name of the cash or bank account. It is forced into list queries as well, and
        /// IdBank's TextualField uses it as the shown text.
        /// </summary>
        [DisplayName("Melalui "), Expression("jIdBank.[DisplayNm]")]
        [MinSelectLevel(SelectLevel.List)]
        public String IdBankDisplayNm { get { return fields.IdBankDisplayNm[this]; } set { fields.IdBankDisplayNm[this] = value; } }

        [DisplayName("Id Bank Jenis Bank"), Expression("jIdBank.[JenisBank]")]
        public Int32? IdBankJenisBank { get { return fields.IdBankJenisBank[this]; } set { fields.IdBankJenisBank[this] = value; } }

        [DisplayName("Id Bank Nm Akun"), Expression("jIdBank.[NmAkun]")]
        public String IdBankNmAkun { get { return fields.IdBankNmAkun[this]; } set { fields.IdBankNmAkun[this] = value; } }

        [DisplayName("Id Bank Atas Nm"), Expression("jIdBank.[AtasNm]")]
        public String IdBankAtasNm { get { return fields.IdBankAtasNm[this]; } set { fields.IdBankAtasNm[this] = value; } }

        [DisplayName("Id Bank No Rek"), Expression("jIdBank.[NoRek]")]
        public String IdBankNoRek { get { return fields.IdBankNoRek[this]; } set { fields.IdBankNoRek[this] = value; } }

        [DisplayName("Id Bank Cabang"), Expression("jIdBank.[Cabang]")]
        public String IdBankCabang { get { return fields.IdBankCabang[this]; } set { fields.IdBankCabang[this] = value; } }

        /// <summary>
        /// The account's income, expense and balance come back as strings from jIdBank.
        /// </summary>
        [DisplayName("Id Bank Pemasukkan"), Expression("jIdBank.[Pemasukkan]")]
        public String IdBankPemasukkan { get { return fields.IdBankPemasukkan[this]; } set { fields.IdBankPemasukkan[this] = value; } }

        [DisplayName("Id Bank Pengeluaran"), Expression("jIdBank.[Pengeluaran]")]
        public String IdBankPengeluaran { get { return fields.IdBankPengeluaran[this]; } set { fields.IdBankPengeluaran[this] = value; } }

        [DisplayName("Id Bank Saldo"), Expression("jIdBank.[Saldo]")]
        public String IdBankSaldo { get { return fields.IdBankSaldo[this]; } set { fields.IdBankSaldo[this] = value; } }

        [DisplayName("Id Bank Di Buat Oleh"), Expression("jIdBank.[BuatOleh]")]
        public Int32? IdBankDiBuatOleh { get { return fields.IdBankDiBuatOleh[this]; } set { fields.IdBankDiBuatOleh[this] = value; } }

        [DisplayName("Id Bank Tgl Buat"), Expression("jIdBank.[TglBuat]")]
        public DateTime? IdBankTglBuat { get { return fields.IdBankTglBuat[this]; } set { fields.IdBankTglBuat[this] = value; } }

        [DisplayName("Id Bank Tgl Update"), Expression("jIdBank.[TglUpdate]")]
        public DateTime? IdBankTglUpdate { get { return fields.IdBankTglUpdate[this]; } set { fields.IdBankTglUpdate[this] = value; } }

        /// <summary>
        /// A plain column with no attribute of its own. The row keeps whatever value is assigned.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId { get { return fields.TenantId[this]; } set { fields.TenantId[this] = value; } }

        /// <summary>
        /// Uses the shared default RowFields instance.
        /// </summary>
        public MenuProsesRow() : base() { }
        /// <summary>
        /// Works over a given RowFields instance instead of the shared default one.
        /// </summary>
        public MenuProsesRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Holds one field object per property. Serenity pairs each field with the property of the
        /// same name, and the field's type decides how the column value is read and converted.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field IdLk;
            public Int32Field JenisProses;
            /// <summary>
            /// An Int32Field, not an enum field, so the row's storage keeps plain integers and only
            /// the property casts them.
            /// </summary>
            public Int32Field AktaPpat;
            public Int32Field AktaNotaris;
            /// <summary>
            /// The fee is a StringField, so its stored value and its SQL parameters are text.
            /// </summary>
            public StringField HargaProses;
            public StringField GrossFrofitProses;
            public StringField PengajuanBiaya;
            public StringField BiayaDibayarkan;
            public Int32Field IdBank;
            /// <summary>
            /// Holds the FilesRow detail list in the row's storage alongside the column fields.
            /// </summary>
            public RowListField<FilesRow> FormUpload;
            public Int32Field BuatOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            /// <summary>
            /// Declared after TglUpdate, while its property comes before TglBuat. The name, not the
            /// position, pairs a field with its property.
            /// </summary>
            public Int32Field UpdateOleh;
            /// <summary>
            /// From here on, every field backs one of the Expression properties, so the join
            /// expressions fill them rather than menu_proses columns.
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
            public Int32Field IdLkDibuatOleh;
            public DateTimeField IdLkTglBuat;
            public DateTimeField IdLkTglUpdate;
            public Int32Field IdLkTemplateFormOrder;
            public StringField IdLkNoOrder;
            public Int32Field IdLkKlien;
            public StringField JenisProsesNmProses;
            public Int32Field JenisProsesDibuatOleh;
            public Int16Field JenisProsesAktaPpat;
            public Int16Field JenisProsesAktaNotaris;
            public DateTimeField JenisProsesTglBuat;
            public DateTimeField JenisProsesTglUpdate;
            public StringField IdBankDisplayNm;
            public Int32Field IdBankJenisBank;
            public StringField IdBankNmAkun;
            public StringField IdBankAtasNm;
            public StringField IdBankNoRek;
            public StringField IdBankCabang;
            public StringField IdBankPemasukkan;
            public StringField IdBankPengeluaran;
            public StringField IdBankSaldo;
            public Int32Field IdBankDiBuatOleh;
            public DateTimeField IdBankTglBuat;
            public DateTimeField IdBankTglUpdate;
            /// <summary>
            /// Carries the tenant of each stored row.
            /// </summary>
            public Int32Field TenantId;
        }
    }
}
