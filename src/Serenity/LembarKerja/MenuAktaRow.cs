/*
 * Maps one row of the menu_akta table in the eNotaris database to typed properties, each reading
 * and writing its value through a field object in the nested RowFields class. The attributes drive
 * the framework's queries and UI: IdLk joins to LembarKerjaRow under the alias jIdLk, and two
 * expressions read that worksheet's name and order number through the join instead of storing them
 * here. Several int and string properties hold ids of Klien or lookup entries rather than text.
 * FormUpload loads attached file rows from a separate table rather than from a column. Reading,
 * modifying and deleting each need their own permission.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Web.Modules.eNotaris.MenuAktaEnum;
using Serenity.Klien;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// ConnectionKey sends every query for this row to the eNotaris connection, and LookupScript
    /// registers a client lookup for it that is built by MultiTenantRowLookup closed over this row
    /// type.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("menu_akta")]
    [DisplayName("Daftar Akta"), InstanceName("Daftar Akta")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class MenuAktaRow : Row<MenuAktaRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Id is the identity column the database assigns on insert. As the IdProperty it is the
        /// key IIdRow exposes, so retrieve, update and delete requests locate a row by it.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public int? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Tenant Id")]
        public int? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// Stored as a plain integer column: the getter casts it to MenuAktaEnum and the setter
        /// casts it back to int. Both casts keep null, so an unset value reads as null rather than
        /// as the enum's zero member. NotNull makes save validation reject a missing value.
        /// </summary>
        [DisplayName("Tipe Akta"), NotNull]
        [LookupInclude, QuickFilter]
        public MenuAktaEnum? TypeAkta
        {
            get { return (MenuAktaEnum?)fields.TypeAkta[this]; }
            set { fields.TypeAkta[this] = (int?)value; }
        }

        /// <summary>
        /// IdLk links this row to a LembarKerjaRow. The LeftJoin alias jIdLk is the name the
        /// Expression attributes on IdLkNmLk and IdLkNoOrder refer to, so renaming one means
        /// renaming the others. Updatable(false) lets the link be set on create but rejects a
        /// change on update. TextualField names IdLkNmLk as the text shown for this link.
        /// </summary>
        [DisplayName("Id Lk"), PrimaryKey]
        [ForeignKey(typeof(LembarKerjaRow)), LeftJoin("jIdLk"), Updatable(false)]
        [TextualField("IdLkNmLk"), LookupInclude]
        [LookupEditor(typeof(LembarKerjaRow), DialogType = "Serenity.LembarKerja.LembarKerjaRow", InplaceAdd = true)]
        public int? IdLk
        {
            get { return fields.IdLk[this]; }
            set { fields.IdLk[this] = value; }
        }

        /// <summary>
        /// Read through the jIdLk join rather than stored in this table, so a row with no matching
        /// worksheet yields null. At Details level it is selected on retrieve but left out of list
        /// queries unless a list asks for it.
        /// </summary>
        [DisplayName("Nama Lembar Kerja"), Expression("jIdLk.[NmLK]")]
        [QuickSearch]
        [MinSelectLevel(SelectLevel.Details)]
        public string IdLkNmLk
        {
            get { return fields.IdLkNmLk[this]; }
            set { fields.IdLkNmLk[this] = value; }
        }

        /// <summary>
        /// Uses the same join as IdLkNmLk to expose the worksheet's NoOrder column. QuickSearch
        /// lets the grid's search box match against it.
        /// </summary>
        [DisplayName("No Pesanan"), Expression("jIdLk.[NoOrder]")]
        [QuickSearch]
        [MinSelectLevel(SelectLevel.Details)]
        public string IdLkNoOrder
        {
            get { return fields.IdLkNoOrder[this]; }
            set { fields.IdLkNoOrder[this] = value; }
        }

        /// <summary>
        /// Holds the id of an entry from JenisAktaLookup. The formatter attribute turns that number
        /// into display text in grids.
        /// </summary>
        [DisplayName("Jenis Akta")]
        [JenisAktaFormatter]
        [LookupEditor(typeof(JenisAktaLookup))]
        public int? JenisAkta
        {
            get => fields.JenisAkta[this];
            set => fields.JenisAkta[this] = value;
        }

        /// <summary>
        /// Although it holds a price, the value is kept as text of at most 100 characters.
        /// NameProperty makes it the row's name field, which is the text that lookups built from
        /// this row display.
        /// </summary>
        [DisplayName("Hrg Akta"), Size(100), QuickSearch, NameProperty, LookupInclude, CurrencyFormatter1]
        public string HrgAkta
        {
            get => fields.HrgAkta[this];
            set => fields.HrgAkta[this] = value;
        }

        [DisplayName("No Akta"), Size(100), QuickSearch]
        public string NoAkta
        {
            get => fields.NoAkta[this];
            set => fields.NoAkta[this] = value;
        }

        [DisplayName("Tgl Akta"), TglFormatter]
        [DateEditor]
        public DateTime? TglAkta
        {
            get => fields.TglAkta[this];
            set => fields.TglAkta[this] = value;
        }

        [DisplayName("Tgl Akad"), TglFormatter]
        [DateEditor]
        public DateTime? TglAkad
        {
            get => fields.TglAkad[this];
            set => fields.TglAkad[this] = value;
        }

        [DisplayName("Tgl Transaksi"), TglFormatter]
        public DateTime? TglTransaksi
        {
            get => fields.TglTransaksi[this];
            set => fields.TglTransaksi[this] = value;
        }

        /// <summary>
        /// FormUpload is not a column, because NotMapped keeps it out of this table's SQL.
        /// MasterDetailRelation loads the FilesRow records whose IdModul equals this row's id and
        /// whose NmMenu equals menu_akta, so the shared files table can hold uploads from other
        /// menus without them appearing here. At Details level, lists leave it out and only
        /// single-record retrieves load it.
        /// </summary>
        [DisplayName("Upload")]
        [MasterDetailRelation(foreignKey: "IdModul", FilterField = "NmMenu", FilterValue = "menu_akta"), NotMapped, MinSelectLevel(SelectLevel.Details)]
        public List<SerenityInduk.ENotaris.FilesRow> FormUpload
        {
            get => fields.FormUpload[this];
            set => fields.FormUpload[this] = value;
        }

        [DisplayName("Plafond"), Size(255)]
        public string Plafond
        {
            get => fields.Plafond[this];
            set => fields.Plafond[this] = value;
        }

        [DisplayName("No Surat Roya"), Size(100)]
        public string NoSuratRoya
        {
            get => fields.NoSuratRoya[this];
            set => fields.NoSuratRoya[this] = value;
        }

        [DisplayName("No Ket Lunas"), Size(100)]
        public string NoKetLunas
        {
            get => fields.NoKetLunas[this];
            set => fields.NoKetLunas[this] = value;
        }

        /// <summary>
        /// Stores an id from JenisSertifLookup and is edited through a dropdown of that lookup.
        /// </summary>
        [DisplayName("Jenis Sertifikat"), LookupEditor(typeof(JenisSertifLookup))]
        public int? JenisSertif
        {
            get => fields.JenisSertif[this];
            set => fields.JenisSertif[this] = value;
        }

        [DisplayName("No Hak"), Size(100)]
        public string NoHak
        {
            get => fields.NoHak[this];
            set => fields.NoHak[this] = value;
        }

        [DisplayName("Luas Tanah"), Size(100)]
        public string LuasTanah
        {
            get => fields.LuasTanah[this];
            set => fields.LuasTanah[this] = value;
        }

        /// <summary>
        /// Column maps the property to NomorSU, whose casing differs from the property name. The
        /// same mapping repeats below for the NIB, SPPTPBB, SPP, SSB, PK, SKMHT, HT, SU, NJOP and
        /// APHT fields.
        /// </summary>
        [DisplayName("Nomor Su"), Column("NomorSU"), Size(100)]
        public string NomorSu
        {
            get => fields.NomorSu[this];
            set => fields.NomorSu[this] = value;
        }

        [DisplayName("Nib"), Column("NIB"), Size(100)]
        public string Nib
        {
            get => fields.Nib[this];
            set => fields.Nib[this] = value;
        }

        /// <summary>
        /// Amounts such as this one, NominalSpp and NominalSsb are stored as strings of up to 100
        /// characters, so SQL sorts them as text, not numbers; for example, 900 sorts after 1000.
        /// CurrencyFormatter1 affects only how the value is displayed.
        /// </summary>
        [DisplayName("Hrg Pengalihan"), Size(100), CurrencyFormatter1]
        public string HrgPengalihan
        {
            get => fields.HrgPengalihan[this];
            set => fields.HrgPengalihan[this] = value;
        }

        [DisplayName("Spptpbb"), Column("SPPTPBB"), Size(100)]
        public string Spptpbb
        {
            get => fields.Spptpbb[this];
            set => fields.Spptpbb[this] = value;
        }

        [DisplayName("Tgl Spp"), Column("TglSPP"), TglFormatter]
        public DateTime? TglSpp
        {
            get => fields.TglSpp[this];
            set => fields.TglSpp[this] = value;
        }

        [DisplayName("Tgl Ssb"), Column("TglSSB"), TglFormatter]
        public DateTime? TglSsb
        {
            get => fields.TglSsb[this];
            set => fields.TglSsb[this] = value;
        }

        [DisplayName("No Pk"), Column("NoPK"), Size(100)]
        public string NoPk
        {
            get => fields.NoPk[this];
            set => fields.NoPk[this] = value;
        }

        [DisplayName("Tgl Pk"), Column("TglPK"), TglFormatter]
        public DateTime? TglPk
        {
            get => fields.TglPk[this];
            set => fields.TglPk[this] = value;
        }

        [DisplayName("No Skmht"), Column("NoSKMHT"), Size(100)]
        public string NoSkmht
        {
            get => fields.NoSkmht[this];
            set => fields.NoSkmht[this] = value;
        }

        [DisplayName("Tgl Skmht"), Column("TglSKMHT"), TglFormatter]
        public DateTime? TglSkmht
        {
            get => fields.TglSkmht[this];
            set => fields.TglSkmht[this] = value;
        }

        [DisplayName("Nilai Ht"), Column("NilaiHT"), Size(100)]
        public string NilaiHt
        {
            get => fields.NilaiHt[this];
            set => fields.NilaiHt[this] = value;
        }

        [DisplayName("Tgl Surat Roya")]
        public DateTime? TglSuratRoya
        {
            get => fields.TglSuratRoya[this];
            set => fields.TglSuratRoya[this] = value;
        }

        [DisplayName("Tgl Ket Lunas"), TglFormatter]
        public DateTime? TglKetLunas
        {
            get => fields.TglKetLunas[this];
            set => fields.TglKetLunas[this] = value;
        }

        [DisplayName("Letak Tanah"), Size(100)]
        public string LetakTanah
        {
            get => fields.LetakTanah[this];
            set => fields.LetakTanah[this] = value;
        }

        [DisplayName("Luas Bangunan"), Size(100)]
        public string LuasBangunan
        {
            get => fields.LuasBangunan[this];
            set => fields.LuasBangunan[this] = value;
        }

        [DisplayName("Tgl Su"), Column("TglSU"), TglFormatter]
        public DateTime? TglSu
        {
            get => fields.TglSu[this];
            set => fields.TglSu[this] = value;
        }

        [DisplayName("Njop"), Column("NJOP"), Size(100)]
        public string Njop
        {
            get => fields.Njop[this];
            set => fields.Njop[this] = value;
        }

        [DisplayName("Nominal Spp"), Column("NominalSPP"), Size(100), CurrencyFormatter1]
        public string NominalSpp
        {
            get => fields.NominalSpp[this];
            set => fields.NominalSpp[this] = value;
        }

        [DisplayName("Nominal Ssb"), Column("NominalSSB"), Size(100), CurrencyFormatter1]
        public string NominalSsb
        {
            get => fields.NominalSsb[this];
            set => fields.NominalSsb[this] = value;
        }

        [DisplayName("No Apht"), Column("NoAPHT"), Size(100)]
        public string NoApht
        {
            get => fields.NoApht[this];
            set => fields.NoApht[this] = value;
        }

        [DisplayName("Tgl Apht"), Column("TglAPHT"), TglFormatter]
        public DateTime? TglApht
        {
            get => fields.TglApht[this];
            set => fields.TglApht[this] = value;
        }

        [DisplayName("Catatan"), Size(255)]
        public string Catatan
        {
            get => fields.Catatan[this];
            set => fields.Catatan[this] = value;
        }

        /// <summary>
        /// Holds a single Klien id chosen from KlienLookup. InplaceAdd lets the user create a new
        /// Klien from the editor through the Serenity.Klien.Klien dialog, and KlienFormatter
        /// renders the id as text in grids.
        /// </summary>
        [DisplayName("Pihak Pertama")]
        [LookupEditor(typeof(KlienLookup), DialogType = "Serenity.Klien.Klien", InplaceAdd = true)]
        [KlienFormatter]
        public int? PihakPertama
        {
            get => fields.PihakPertama[this];
            set => fields.PihakPertama[this] = value;
        }

        [DisplayName("Pihak Kedua")]
        [LookupEditor(typeof(KlienLookup), DialogType = "Serenity.Klien.Klien", InplaceAdd = true)]
        [KlienFormatter]
        public int? PihakKedua
        {
            get => fields.PihakKedua[this];
            set => fields.PihakKedua[this] = value;
        }

        /// <summary>
        /// Unlike PihakPertama, this field accepts several Klien entries. Because it is Delimited,
        /// they are stored in one string column as a delimited list of ids such as 3,7 rather than
        /// in a link table, so a query for one Klien must match inside the string.
        /// </summary>
        [DisplayName("Pihak Mengalihkan"), LookupEditor(typeof(KlienLookup), Multiple = true, Delimited = true, DialogType = "Serenity.Klien.Klien", InplaceAdd = true)]
        [KlienListFormatter]
        public string PihakMengalihkan
        {
            get => fields.PihakMengalihkan[this];
            set => fields.PihakMengalihkan[this] = value;
        }

        /// <summary>
        /// Stored the same way as PihakMengalihkan, as one delimited string of Klien ids.
        /// </summary>
        [DisplayName("Pihak Menerima"), LookupEditor(typeof(KlienLookup), Multiple = true, Delimited = true, DialogType = "Serenity.Klien.Klien", InplaceAdd = true)]
        [KlienListFormatter]
        public string PihakMenerima
        {
            get => fields.PihakMenerima[this];
            set => fields.PihakMenerima[this] = value;
        }

        /// <summary>
        /// Holds a single Klien id, edited and displayed the same way as PihakPertama.
        /// </summary>
        [DisplayName("Pihak yg Menandatangani")]
        [LookupEditor(typeof(KlienLookup), DialogType = "Serenity.Klien.Klien", InplaceAdd = true)]
        [KlienFormatter]
        public int? PihakMenandatangani
        {
            get => fields.PihakMenandatangani[this];
            set => fields.PihakMenandatangani[this] = value;
        }

        /// <summary>
        /// MenuAktaSaveHandler fills the audit fields TglBuat, TglUpdate, BuatOleh and UpdateOleh on
        /// create, and TglUpdate and UpdateOleh again on update.
        /// </summary>
        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true)]
        public DateTime? TglBuat
        {
            get => fields.TglBuat[this];
            set => fields.TglBuat[this] = value;
        }

        [DisplayName("Tgl Update"), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get => fields.TglUpdate[this];
            set => fields.TglUpdate[this] = value;
        }

        /// <summary>
        /// Stores the numeric id of a user, which UserFormatter turns into display text.
        /// </summary>
        [DisplayName("Buat Oleh"), UserFormatter]
        public int? BuatOleh
        {
            get => fields.BuatOleh[this];
            set => fields.BuatOleh[this] = value;
        }

        [DisplayName("Update Oleh"), UserFormatter]
        public int? UpdateOleh
        {
            get => fields.UpdateOleh[this];
            set => fields.UpdateOleh[this] = value;
        }

        /// <summary>
        /// Creates an empty row over the row type's default RowFields instance.
        /// </summary>
        public MenuAktaRow()
          : base()
        {
        }

        /// <summary>
        /// Builds a row over a given RowFields instance, such as one whose fields carry a query
        /// alias.
        /// </summary>
        public MenuAktaRow(RowFields fields)
          : base(fields)
        {
        }

        /// <summary>
        /// Declares one field object per property. The framework fills each object by matching its
        /// name to the property of the same name, so a property added above needs a field here with
        /// that exact name, and the getters and setters read and write values through these
        /// objects.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field TenantId;
            public Int32Field TypeAkta;
            public Int32Field IdLk;
            public Int32Field JenisAkta;
            public StringField HrgAkta;
            public StringField IdLkNmLk;
            public StringField IdLkNoOrder;
            public StringField NoAkta;
            public DateTimeField TglAkta;
            public DateTimeField TglAkad;
            public DateTimeField TglTransaksi;
            /// <summary>
            /// The list field holds the detail rows in memory only, matching the NotMapped property
            /// it backs.
            /// </summary>
            public RowListField<SerenityInduk.ENotaris.FilesRow> FormUpload;
            public StringField Plafond;
            public StringField NoSuratRoya;
            public StringField NoKetLunas;
            public Int32Field JenisSertif;
            public StringField NoHak;
            public StringField LuasTanah;
            public StringField NomorSu;
            public StringField Nib;
            public StringField HrgPengalihan;
            public StringField Spptpbb;
            public DateTimeField TglSpp;
            public DateTimeField TglSsb;
            public StringField NoPk;
            public DateTimeField TglPk;
            public StringField NoSkmht;
            public DateTimeField TglSkmht;
            public StringField NilaiHt;
            public DateTimeField TglSuratRoya;
            public DateTimeField TglKetLunas;
            public StringField LetakTanah;
            public StringField LuasBangunan;
            public DateTimeField TglSu;
            public StringField Njop;
            public StringField NominalSpp;
            public StringField NominalSsb;
            public StringField NoApht;
            public DateTimeField TglApht;
            public StringField Catatan;
            public Int32Field PihakPertama;
            public Int32Field PihakKedua;
            public StringField PihakMengalihkan;
            public StringField PihakMenerima;
            public Int32Field PihakMenandatangani;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
        }
    }
}
