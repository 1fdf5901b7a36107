/*
 * Maps one work-sheet record of table lembar_kerja on the eNotaris connection to a Serenity row.
 * The row carries its own columns, read-only columns pulled through left joins to the client,
 * service, financial-institution and company tables, and lists of child rows tied to it by their
 * IdLk key. Every property reads and writes through a field object declared in RowFields. The
 * attributes on each property drive the generated SQL, save-time validation, the form editors, the
 * grid quick filters and search, and the client lookup script. Nothing here runs on its own;
 * services and editors elsewhere act on these declarations.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Serenity.Web;
using SerenityInduk.Administration;
using SerenityInduk.ENotaris;
using Serenity.Klien;
using Serenity.Partner;
using Serenity.Web.Modules.eNotaris;
using Serenity.Web.Modules.eNotaris.TypeKlienEnum;
using Serenity.Web.Modules.eNotaris.JenisPekerjaanEnum;
using Serenity.Web.Modules.eNotaris.AktaEnum;
using Serenity.Web.Modules.eNotaris.NonAktaEnum;
using Serenity.Web.Modules.eNotaris.yaTidakEnum;
using Serenity.Web.Modules.eNotaris.StatusLKEnum;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// View, modify and delete each have their own permission key, so a role can list work sheets
    /// without being able to change or remove them. The lookup script is served through the generic
    /// MultiTenantRowLookup type, not a plain row lookup, and carries only the fields marked
    /// LookupInclude plus the id and name fields.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("lembar_kerja")]
    [DisplayName("Lembar Kerja"), InstanceName("Lembar Kerja")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class LembarKerjaRow : Row<LembarKerjaRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The database generates this value, so Identity keeps it out of inserts. The descending
        /// SortOrder makes grids list the highest id first by default, for example 120, 119, 118.
        /// Every detail list below matches its children's foreign key against this value.
        /// </summary>
        [DisplayName("ID"), Identity, SortOrder(1, descending: true), IdProperty]
        public int? IdLK
        {
            // Each accessor in this class indexes the same-named RowFields field with this row. A
            // null result means the value was never set or was not selected by the query that
            // loaded the row.
            get { return fields.IdLK[this]; }
            set { fields.IdLK[this] = value; }
        }

        /// <summary>
        /// TenantId has no editor, filter or lookup attributes, so any value it gets is assigned in
        /// code outside this class.
        /// </summary>
        [DisplayName("Tenant Id")]
        public int? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// NoOrder is required on save, searchable from the grid's quick-search box, and shipped in
        /// the lookup script.
        /// </summary>
        [DisplayName("No Pesanan"),  NotNull, LookupInclude, QuickSearch]
        public string NoOrder
        {
            get { return fields.NoOrder[this]; }
            set { fields.NoOrder[this] = value; }
        }

        [DisplayName("Tipe Pelanggan"), QuickFilter(true), NotNull]
        public TypeKlienEnum? TypeKlien
        {
            // The enum is kept as a plain int in an Int32Field and cast back on read. A stored
            // number with no matching enum member still casts without error and simply shows as
            // that number.
            get { return (TypeKlienEnum?)fields.TypeKlien[this]; }
            set { fields.TypeKlien[this] = (int?)value; }
        }

        /// <summary>
        /// Klien is a required foreign key to klien.Id, joined under the alias kKlien that
        /// KlienName reads from. InplaceAdd lets a user create a client from inside this editor,
        /// using the named dialog.
        /// </summary>
        [DisplayName("Pelanggan"), NotNull, LookupInclude, ForeignKey("klien", "Id"), LeftJoin("kKlien"), LookupEditor(typeof(KlienLookup), InplaceAdd = true, DialogType = "Serenity.Klien.Klien")]
        public int? Klien
        {
            get { return fields.Klien[this]; }
            set { fields.Klien[this] = value; }
        }

        /// <summary>
        /// Computed from the kKlien join, so it is null when Klien is null or points to no existing
        /// client. Because it is an expression, saves never write it into lembar_kerja, but it
        /// still takes part in quick search.
        /// </summary>
        [DisplayName("Pelanggan"), Expression("kKlien.[DisplayName]"), QuickSearch]
        public String KlienName
        {
            get { return fields.KlienName[this]; }
            set { fields.KlienName[this] = value; }
        }

        /// <summary>
        /// Column maps the property to the NmLK column. NameProperty makes this the text that shows
        /// the row in lookups and dropdowns, so it is required and limited to 100 characters.
        /// </summary>
        [DisplayName("Nama Lembar Kerja"), Column("NmLK"), Size(100), QuickSearch, NameProperty, NotNull]
        public String NmLk
        {
            get { return fields.NmLk[this]; }
            set { fields.NmLk[this] = value; }
        }

        /// <summary>
        /// The foreign-key target comes from LayananLkRow's own table and key instead of a literal
        /// table name. The join alias jLayanan supplies NmLayanan below.
        /// </summary>
        [DisplayName("Layanan"), NotNull,
            ForeignKey(typeof(LayananLkRow)),
            LeftJoin("jLayanan"), LookupEditor(typeof(LayananLkLookup)), Column("Layanan"), QuickFilter(true)]
        public int? Layanan
        {
            get { return fields.Layanan[this]; }
            set { fields.Layanan[this] = value; }
        }

        /// <summary>
        /// MinSelectLevel List loads the service name in grid list queries as well as single-record
        /// loads, so the grid can show names without a second lookup.
        /// </summary>
        [DisplayName("Layanan"), Expression("jLayanan.[Layanan]"), MinSelectLevel(SelectLevel.List)]
        public String NmLayanan
        {
            get { return fields.NmLayanan[this]; }
            set { fields.NmLayanan[this] = value; }
        }

        /// <summary>
        /// This required field is labelled "Akta" on screen. The two optional fields that follow
        /// hold the deed kind and the non-deed kind, and nothing in this class ties their values to
        /// this one.
        /// </summary>
        [DisplayName("Akta"), NotNull, QuickFilter, LookupInclude]
        public JenisPekerjaanEnum? JenisPekerjaan
        {
            get { return (JenisPekerjaanEnum?)fields.JenisPekerjaan[this]; }
            set { fields.JenisPekerjaan[this] = (int?)value; }
        }

        [DisplayName("Jenis Akta"), LookupInclude]
        public AktaEnum? AktaDibutuhkan
        {
            get { return (AktaEnum?)fields.AktaDibutuhkan[this]; }
            set { fields.AktaDibutuhkan[this] = (int?)value; }
        }

        [DisplayName("Jenis Non Akta")]
        public NonAktaEnum? JenisNonAkta
        {
            get { return (NonAktaEnum?)fields.JenisNonAkta[this]; }
            set { fields.JenisNonAkta[this] = (int?)value; }
        }

          
        /// <summary>
        /// An optional foreign key to klien_keuangan, joined as jIdKeuangan. TextualField names
        /// IdKeuanganNamaLk as the column that holds its display text, so grids show the
        /// institution's name instead of the number.
        /// </summary>
        [DisplayName("Lembaga Keuangan"), LookupEditor(typeof(KlienKeuanganLookup), DialogType = "Serenity.Klien.KlienKeuangan.KlienKeuangan", InplaceAdd = true),
             ForeignKey("klien_keuangan", "Id"), LeftJoin("jIdKeuangan"), TextualField("IdKeuanganNamaLk")]
        public int? IdKeuangan
        {
            get { return fields.IdKeuangan[this]; }
            set { fields.IdKeuangan[this] = value; }
        }

        /// <summary>
        /// Same pattern as IdKeuangan but for klien_perusahaan under the jIdPerusahaan alias. It
        /// has no editor attribute here, so the form falls back to whatever default editor applies.
        /// </summary>
        [DisplayName("Id Perusahaan"), ForeignKey("klien_perusahaan", "Id"), LeftJoin("jIdPerusahaan"), TextualField("IdPerusahaanNmLembaga")]
        public int? IdPerusahaan
        {
            get { return fields.IdPerusahaan[this]; }
            set { fields.IdPerusahaan[this] = value; }
        }

        /// <summary>
        /// With Multiple and Delimited set, all selected role ids go into this one string column as
        /// a comma-separated list. For example, picking roles 3 and 7 stores "3,7". RoleFormatter
        /// turns the ids back into names for display.
        /// </summary>
        [DisplayName("Akses"),  LookupEditor(typeof(RoleRow), Multiple = true, Delimited = true), RoleFormatter]
        public String Akses
        {
            get { return fields.Akses[this]; }
            set { fields.Akses[this] = value; }
        }

        [DisplayName("Keterangan"), Size(100), TextAreaEditor(Rows = 2)]
        public String Ket
        {
            get { return fields.Ket[this]; }
            set { fields.Ket[this] = value; }
        }
        
        /// <summary>
        /// Holds several client ids in one delimited string, using the same scheme as Akses. There
        /// is no foreign key, so the database does not check that these ids exist.
        /// </summary>
        [DisplayName("Penghadap"),
       LookupEditor(typeof(KlienLookup), Multiple = true, Delimited = true, DialogType = "Serenity.Klien.Klien", InplaceAdd = true)]
        public String Penghadap
        {
            get { return fields.Penghadap[this]; }
            set { fields.Penghadap[this] = value; }
        }

        /// <summary>
        /// Only the template's id is stored. No ForeignKey or join is declared, so no template
        /// columns are loaded together with this row.
        /// </summary>
        [DisplayName("Template Form Order"), LookupEditor(typeof(TemplateLembarKerjaLookup), DialogType = "Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerja", InplaceAdd = true), Placeholder("Pilih template form order")]
        public Int32? TemplateFormOrder
        {
            get { return fields.TemplateFormOrder[this]; }
            set { fields.TemplateFormOrder[this] = value; }
        }

        [DisplayName("Akta PPAT"), Column("AktaPPAT"), NotNull]
        public yaTidakEnum? AktaPpat
        {
            // Each yes/no flag is stored in a 16-bit column through a short? cast and is required
            // on save. The same pattern repeats for the eight flags down to AktaPpatWilayah.
            get { return (yaTidakEnum?)fields.AktaPpat[this]; }
            set { fields.AktaPpat[this] = (short?)value; }
        }

        [DisplayName("Proses Lainnya"), NotNull]
        public yaTidakEnum? ProsesLainnya
        {
            get { return (yaTidakEnum?)fields.ProsesLainnya[this]; }
            set { fields.ProsesLainnya[this] = (short?)value; }
        }

        [DisplayName("Legalisasi"), NotNull]
        public yaTidakEnum? Legalisasi
        {
            get { return (yaTidakEnum?)fields.Legalisasi[this]; }
            set { fields.Legalisasi[this] = (short?)value; }
        }

        [DisplayName("Akta Notaris Lain"), NotNull]
        public yaTidakEnum? AktaNotarisLain
        {
            get { return (yaTidakEnum?)fields.AktaNotarisLain[this]; }
            set { fields.AktaNotarisLain[this] = (short?)value; }
        }

        [DisplayName("Akta Notaris"), NotNull]
        public yaTidakEnum? AktaNotaris
        {
            get { return (yaTidakEnum?)fields.AktaNotaris[this]; }
            set { fields.AktaNotaris[this] = (short?)value; }
        }

        [DisplayName("Pajak Titipan"), NotNull]
        public yaTidakEnum? PajakTitipan
        {
            get { return (yaTidakEnum?)fields.PajakTitipan[this]; }
            set { fields.PajakTitipan[this] = (short?)value; }
        }

        [DisplayName("Waarmerking"), NotNull]
        public yaTidakEnum? Waarmerking
        {
            get { return (yaTidakEnum?)fields.Waarmerking[this]; }
            set { fields.Waarmerking[this] = (short?)value; }
        }

        /// <summary>
        /// Column maps the property to AktaPPATWilayah, a name that differs from the property name
        /// in case and length.
        /// </summary>
        [DisplayName("Akta PPAT Luar Wilayah"), Column("AktaPPATWilayah"), NotNull]
        public yaTidakEnum? AktaPpatWilayah
        {
            get { return (yaTidakEnum?)fields.AktaPpatWilayah[this]; }
            set { fields.AktaPpatWilayah[this] = (short?)value; }
        }

        /// <summary>
        /// Status is optional, unlike the yes/no flags above. StatusFormatter decides how each
        /// value is shown in the grid, and QuickFilter adds a grid filter for it.
        /// </summary>
        [DisplayName("Status"), StatusFormatter, QuickFilter]
        public StatusLKEnum? Status
        {
            get { return (StatusLKEnum?)fields.Status[this]; }
            set { fields.Status[this] = (short?)value; }
        }


        /// <summary>
        /// Free text of up to 100 characters. No code here derives it from the FormProgressLK
        /// children.
        /// </summary>
        [DisplayName("Progress Lk"), Column("ProgressLK"), Size(100)]
        public String ProgressLk
        {
            get { return fields.ProgressLk[this]; }
            set { fields.ProgressLk[this] = value; }
        }

    
        /// <summary>
        /// The three money fields are held as text of up to 100 characters, so the database sorts
        /// and compares them as strings. CurrencyFormatter1 formats them only for display. This
        /// class does not compute any one of them from the other two.
        /// </summary>
        [DisplayName("Tagihan"),  Size(100), CurrencyFormatter1, LookupInclude]
        public String TotalTagihan
        {
            get { return fields.TotalTagihan[this]; }
            set { fields.TotalTagihan[this] = value; }
        }

        [DisplayName("Dibayar"), Size(100), CurrencyFormatter1, LookupInclude]
        public String TerimaPembayaran
        {
            get { return fields.TerimaPembayaran[this]; }
            set { fields.TerimaPembayaran[this] = value; }
        }

        [DisplayName("Sisa Tagihan"), Size(100), CurrencyFormatter1, LookupInclude]
        public String Piutang
        {
            get { return fields.Piutang[this]; }
            set { fields.Piutang[this] = value; }
        }


        /// <summary>
        /// Both partner fields store only a partner id, chosen through the partner lookup. They
        /// have no foreign key or join, so no partner columns come with the row.
        /// </summary>
        [DisplayName("Notaris Lainnya"), LookupEditor(typeof(PartnerLookup), InplaceAdd = true, DialogType = "Serenity.Partner.Partner")]
        public int? IdNotarisLain
        {
            get { return fields.IdNotarisLain[this]; }
            set { fields.IdNotarisLain[this] = value; }
        }

        [DisplayName("Notaris Luar Wilayah"), LookupEditor(typeof(PartnerLookup), InplaceAdd = true, DialogType = "Serenity.Partner.Partner")]
        public int? IdNotarisLuar
        {
            get { return fields.IdNotarisLuar[this]; }
            set { fields.IdNotarisLuar[this] = value; }
        }

            /// <summary>
            /// BuatOleh and UpdateOleh hold user ids that UserFormatter shows as user names.
            /// Nothing in this class fills them in automatically.
            /// </summary>
            [DisplayName("Dibuat"), LookupEditor(typeof(UserRow)), UserFormatter]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        [DisplayName("Diupdate"), LookupEditor(typeof(UserRow)), UserFormatter]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        [DisplayName("Target Selesai"), TglFormatter(WithTime = false), DateEditor]
        public DateTime? TargetSelesai
        {
            get { return fields.TargetSelesai[this]; }
            set { fields.TargetSelesai[this] = value; }
        }

        /// <summary>
        /// Updatable(false) lets the creation time be written on insert but leaves it out of update
        /// statements, so later edits cannot change it.
        /// </summary>
        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), Updatable(false), LookupInclude]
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
        /// The order date is required and has a grid quick filter. Like TargetSelesai, it is shown
        /// without a time part.
        /// </summary>
        [DisplayName("Tgl Pesanan"), TglFormatter(WithTime = false), NotNull, QuickFilter]
        public DateTime? TglOrder
        {
            get { return fields.TglOrder[this]; }
            set { fields.TglOrder[this] = value; }
        }

        /// <summary>
        /// Loads and saves LembarkerjaProgressRow children whose IdLk equals this row's IdLK.
        /// IncludeColumns asks for the child's Nama column to be loaded with them, and the custom
        /// editor handles editing the list on the form.
        /// </summary>
        [DisplayName("Progress List"), MasterDetailRelation(foreignKey:nameof(LembarkerjaProgressRow.IdLk), IncludeColumns = "Nama"), LembarKerjaProgressEditor]
        public List<LembarkerjaProgressRow> FormProgressLK
        {
            get { return fields.FormProgressLK[this]; }
            set { fields.FormProgressLK[this] = value; }
        }

  
        /// <summary>
        /// Six lists share MenuAktaRow, one child table and one foreign key, and TypeAkta alone
        /// separates them: 0 this list, 1 FormPpatLuarWilayah, 2 FormNotaris, 3 FormNotarisLain, 4
        /// FormLegalisasi, 5 FormWaarmerking. For example, a child with IdLk 42 and TypeAkta 2
        /// appears only in FormNotaris of row 42. Changing a FilterValue moves existing records
        /// into a different list. NotMapped keeps the list out of lembar_kerja's columns.
        /// </summary>
        [DisplayName("Akta PPAT"), MasterDetailRelation(foreignKey: nameof(MenuAktaRow.IdLk), 
            FilterField = nameof(MenuAktaRow.TypeAkta),
            FilterValue = 0), NotMapped]
        public List<MenuAktaRow> FormAktaPPAT
        {
            get { return fields.FormAktaPPAT[this]; }
            set { fields.FormAktaPPAT[this] = value; }
        }

        [DisplayName("Akta Notaris"), MasterDetailRelation(foreignKey: nameof(MenuAktaRow.IdLk),
            FilterField = nameof(MenuAktaRow.TypeAkta),
            FilterValue = 2), NotMapped]
        public List<MenuAktaRow> FormNotaris
        {
            get { return fields.FormNotaris[this]; }
            set { fields.FormNotaris[this] = value; }
        }

        /// <summary>
        /// No filter is set, so every MenuProsesRow whose IdLk matches this row belongs to this
        /// list.
        /// </summary>
        [DisplayName("Proses Lainnya"), MasterDetailRelation(foreignKey: nameof(Serenity.LembarKerja.MenuProses.MenuProsesRow.IdLk)), NotMapped]
        public List<Serenity.LembarKerja.MenuProses.MenuProsesRow> FormProses
        {
            get { return fields.FormProses[this]; }
            set { fields.FormProses[this] = value; }
        }

        /// <summary>
        /// TypeAkta 3 ties this list to the same MenuAktaRow table as the other deed lists.
        /// </summary>
        [DisplayName("Notaris Lain"), MasterDetailRelation(foreignKey: nameof(MenuAktaRow.IdLk),
            FilterField = nameof(MenuAktaRow.TypeAkta),
            FilterValue = 3), NotMapped]
        public List<MenuAktaRow> FormNotarisLain
        {
            get { return fields.FormNotarisLain[this]; }
            set { fields.FormNotarisLain[this] = value; }
        }

        /// <summary>
        /// TypeAkta 1 marks the out-of-area PPAT deeds within the shared MenuAktaRow table.
        /// </summary>
        [DisplayName("PPAT Luar Wilayah"), MasterDetailRelation(foreignKey: nameof(MenuAktaRow.IdLk),
            FilterField = nameof(MenuAktaRow.TypeAkta),
            FilterValue = 1), NotMapped]
        public List<MenuAktaRow> FormPpatLuarWilayah
        {
            get { return fields.FormPpatLuarWilayah[this]; }
            set { fields.FormPpatLuarWilayah[this] = value; }
        }

        /// <summary>
        /// TypeAkta 5. It has to stay different from the values of the other five MenuAktaRow
        /// lists, or two lists would show the same records.
        /// </summary>
        [DisplayName("Waarmerking"), MasterDetailRelation(foreignKey: nameof(MenuAktaRow.IdLk),
           FilterField = nameof(MenuAktaRow.TypeAkta),
           FilterValue = 5), NotMapped]
        public List<MenuAktaRow> FormWaarmerking
        {
            get { return fields.FormWaarmerking[this]; }
            set { fields.FormWaarmerking[this] = value; }
        }

        /// <summary>
        /// TypeAkta 4. It is listed after Waarmerking here, but the filter value, not the order of
        /// declaration, picks the children.
        /// </summary>
        [DisplayName("Legalisasi"), MasterDetailRelation(foreignKey: nameof(MenuAktaRow.IdLk),
        FilterField = nameof(MenuAktaRow.TypeAkta),
        FilterValue = 4), NotMapped]
        public List<MenuAktaRow> FormLegalisasi
        {
            get { return fields.FormLegalisasi[this]; }
            set { fields.FormLegalisasi[this] = value; }
        }

        /// <summary>
        /// Tax, outgoing-letter, finance and document-checklist children each have their own table
        /// keyed by IdLk. None of these relations uses a filter, so each list holds every child row
        /// for this work sheet.
        /// </summary>
        [DisplayName("Pajak Titipan"), MasterDetailRelation(foreignKey: nameof(Serenity.LembarKerja.MenuPajak.MenuPajakRow.IdLk)), NotMapped]
        public List<Serenity.LembarKerja.MenuPajak.MenuPajakRow> FormPajak
        {
            get { return fields.FormPajak[this]; }
            set { fields.FormPajak[this] = value; }
        }

        [DisplayName("Surat Keluar"), MasterDetailRelation(foreignKey: nameof(Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow.IdLk)), NotMapped]
        public List<Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow> FormSuratKeluar
        {
            get { return fields.FormSuratKeluar[this]; }
            set { fields.FormSuratKeluar[this] = value; }
        }

        [DisplayName("Keuangan"), MasterDetailRelation(foreignKey: nameof(KeuanganRow.IdLk)), NotMapped]
        public List<KeuanganRow> FormKeuangan
        {
            get { return fields.FormKeuangan[this]; }
            set { fields.FormKeuangan[this] = value; }
        }

        [DisplayName("Kelengkapan Dokumen"), MasterDetailRelation(foreignKey: nameof(KelengkapanDokumen.KelengkapanDokumenRow.IdLk)), NotMapped]
        public List<KelengkapanDokumen.KelengkapanDokumenRow> FormDokumen
        {
            get { return fields.FormDokumen[this]; }
            set { fields.FormDokumen[this] = value; }
        }

        /// <summary>
        /// The files table serves more than one module. IdModul holds this row's id, and NmMenu
        /// must equal "lembar_kerja". Without that filter, files that another module stored under
        /// the same IdModul number would show up here.
        /// </summary>
        [DisplayName("Dokumen"), MasterDetailRelation(foreignKey: nameof(FilesRow.IdModul),
           FilterField = nameof(FilesRow.NmMenu),
           FilterValue = "lembar_kerja"), NotMapped]
        public List<FilesRow> FormFile
        {
            get { return fields.FormFile[this]; }
            set { fields.FormFile[this] = value; }
        }



        /// <summary>
        /// These columns come from the jIdKeuangan join and are all null when IdKeuangan is null or
        /// has no match. Saves never write them back.
        /// </summary>
        [DisplayName("Id Keuangan Tgl Dibuat"), Expression("jIdKeuangan.[TglBuat]")]
        public DateTime? IdKeuanganTglBuat
        {
            get { return fields.IdKeuanganTglBuat[this]; }
            set { fields.IdKeuanganTglBuat[this] = value; }
        }
        [DisplayName("Id Keuangan Dibuat Oleh"), Expression("jIdKeuangan.[BuatOleh]")]
        public Int32? IdKeuanganDibuatOleh
        {
            get { return fields.IdKeuanganDibuatOleh[this]; }
            set { fields.IdKeuanganDibuatOleh[this] = value; }
        }
        /// <summary>
        /// This is the column that IdKeuangan's TextualField points to, so renaming it means
        /// updating that attribute as well.
        /// </summary>
        [DisplayName("Nama Lembaga Keuangan"), Expression("jIdKeuangan.[NamaLK]")]
        public String IdKeuanganNamaLk
        {
            get { return fields.IdKeuanganNamaLk[this]; }
            set { fields.IdKeuanganNamaLk[this] = value; }
        }
        [DisplayName("Id Keuangan Cabang"), Expression("jIdKeuangan.[Cabang]")]
        public String IdKeuanganCabang
        {
            get { return fields.IdKeuanganCabang[this]; }
            set { fields.IdKeuanganCabang[this] = value; }
        }
        [DisplayName("Id Keuangan Nomor Pks"), Expression("jIdKeuangan.[NomorPKS]")]
        public String IdKeuanganNomorPks
        {
            get { return fields.IdKeuanganNomorPks[this]; }
            set { fields.IdKeuanganNomorPks[this] = value; }
        }
        [DisplayName("Id Keuangan Tgl Berakhir"), Expression("jIdKeuangan.[TglBerakhir]")]
        public String IdKeuanganTglBerakhir
        {
            get { return fields.IdKeuanganTglBerakhir[this]; }
            set { fields.IdKeuanganTglBerakhir[this] = value; }
        }
        [DisplayName("Id Keuangan Nm Markerting"), Expression("jIdKeuangan.[NmMarkerting]")]
        public String IdKeuanganNmMarkerting
        {
            get { return fields.IdKeuanganNmMarkerting[this]; }
            set { fields.IdKeuanganNmMarkerting[this] = value; }
        }
        [DisplayName("Id Keuangan Phone Marketing"), Expression("jIdKeuangan.[PhoneMarketing]")]
        public String IdKeuanganPhoneMarketing
        {
            get { return fields.IdKeuanganPhoneMarketing[this]; }
            set { fields.IdKeuanganPhoneMarketing[this] = value; }
        }
        [DisplayName("Id Keuangan Nm Adk"), Expression("jIdKeuangan.[NmADK]")]
        public String IdKeuanganNmAdk
        {
            get { return fields.IdKeuanganNmAdk[this]; }
            set { fields.IdKeuanganNmAdk[this] = value; }
        }
        [DisplayName("Id Keuangan Phone Adk"), Expression("jIdKeuangan.[PhoneADK]")]
        public String IdKeuanganPhoneAdk
        {
            get { return fields.IdKeuanganPhoneAdk[this]; }
            set { fields.IdKeuanganPhoneAdk[this] = value; }
        }
        [DisplayName("Id Keuangan Nm Legal"), Expression("jIdKeuangan.[NmLegal]")]
        public String IdKeuanganNmLegal
        {
            get { return fields.IdKeuanganNmLegal[this]; }
            set { fields.IdKeuanganNmLegal[this] = value; }
        }
        [DisplayName("Id Keuangan Phone Legal"), Expression("jIdKeuangan.[PhoneLegal]")]
        public String IdKeuanganPhoneLegal
        {
            get { return fields.IdKeuanganPhoneLegal[this]; }
            set { fields.IdKeuanganPhoneLegal[this] = value; }
        }
        [DisplayName("Id Keuangan Tgl Update"), Expression("jIdKeuangan.[TglUpdate]")]
        public DateTime? IdKeuanganTglUpdate
        {
            get { return fields.IdKeuanganTglUpdate[this]; }
            set { fields.IdKeuanganTglUpdate[this] = value; }
        }
        /// <summary>
        /// These company columns come from the jIdPerusahaan join and follow the same read-only,
        /// null-when-unmatched rules as the institution columns.
        /// </summary>
        [DisplayName("Id Perusahaan Jenis Lembaga"), Expression("jIdPerusahaan.[JenisLembaga]")]
        public Int32? IdPerusahaanJenisLembaga
        {
            get { return fields.IdPerusahaanJenisLembaga[this]; }
            set { fields.IdPerusahaanJenisLembaga[this] = value; }
        }
        /// <summary>
        /// This is the column that IdPerusahaan's TextualField points to, and it supplies the
        /// company name shown in place of the id.
        /// </summary>
        [DisplayName("Nama Lembaga Perusahaan"), Expression("jIdPerusahaan.[NmLembaga]")]
        public String IdPerusahaanNmLembaga
        {
            get { return fields.IdPerusahaanNmLembaga[this]; }
            set { fields.IdPerusahaanNmLembaga[this] = value; }
        }
        [DisplayName("Id Perusahaan Email"), Expression("jIdPerusahaan.[Email]")]
        public String IdPerusahaanEmail
        {
            get { return fields.IdPerusahaanEmail[this]; }
            set { fields.IdPerusahaanEmail[this] = value; }
        }
        [DisplayName("Id Perusahaan No Telp"), Expression("jIdPerusahaan.[NoTelp]")]
        public String IdPerusahaanNoTelp
        {
            get { return fields.IdPerusahaanNoTelp[this]; }
            set { fields.IdPerusahaanNoTelp[this] = value; }
        }
        [DisplayName("Id Perusahaan Person In Change"), Expression("jIdPerusahaan.[PersonInChange]")]
        public String IdPerusahaanPersonInChange
        {
            get { return fields.IdPerusahaanPersonInChange[this]; }
            set { fields.IdPerusahaanPersonInChange[this] = value; }
        }
        [DisplayName("Id Perusahaan Mobile Phone"), Expression("jIdPerusahaan.[MobilePhone]")]
        public String IdPerusahaanMobilePhone
        {
            get { return fields.IdPerusahaanMobilePhone[this]; }
            set { fields.IdPerusahaanMobilePhone[this] = value; }
        }
        [DisplayName("Id Perusahaan Tgl Buat"), Expression("jIdPerusahaan.[TglBuat]")]
        public DateTime? IdPerusahaanTglBuat
        {
            get { return fields.IdPerusahaanTglBuat[this]; }
            set { fields.IdPerusahaanTglBuat[this] = value; }
        }
        [DisplayName("Id Perusahaan Tgl Update"), Expression("jIdPerusahaan.[TglUpdate]")]
        public DateTime? IdPerusahaanTglUpdate
        {
            get { return fields.IdPerusahaanTglUpdate[this]; }
            set { fields.IdPerusahaanTglUpdate[this] = value; }
        }
        [DisplayName("Id Perusahaan Dibuat Oleh"), Expression("jIdPerusahaan.[BuatOleh]")]
        public Int32? IdPerusahaanDibuatOleh
        {
            get { return fields.IdPerusahaanDibuatOleh[this]; }
            set { fields.IdPerusahaanDibuatOleh[this] = value; }
        }


        /// <summary>
        /// Builds the row over the default RowFields instance that is shared by rows of this type.
        /// </summary>
        public LembarKerjaRow() : base() { }

        /// <summary>
        /// Binds the row to the given field set instead of the default one.
        /// </summary>
        public LembarKerjaRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Holds one field object per property, and the properties above are paired with them by
        /// matching names. The field type sets the storage width and kind: Int32Field for ids and
        /// most enums, Int16Field for the yes/no flags, and RowListField for the detail lists.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field IdLK;
            public Int32Field TypeKlien;
            public Int32Field Klien;
            public StringField NmLk;
            public Int32Field JenisPekerjaan;
            public Int32Field Layanan;
            public StringField NmLayanan;
            public Int32Field AktaDibutuhkan;
            public Int32Field JenisNonAkta;
            public Int32Field IdKeuangan;
            public Int32Field IdPerusahaan;
            public StringField Akses;
            public StringField Ket;
            public StringField NoOrder;
            public StringField Penghadap;
            /// <summary>
            /// These eight Int16Field declarations back the yaTidakEnum properties. A flag moved to
            /// an Int32Field would no longer match the short? casts in its accessors.
            /// </summary>
            public Int16Field AktaPpat;
            public Int16Field ProsesLainnya;
            public Int16Field Legalisasi;
            public Int16Field AktaNotarisLain;
            public Int16Field AktaNotaris;
            public Int16Field PajakTitipan;
            public Int16Field Waarmerking;
            public Int16Field AktaPpatWilayah;
            public Int32Field TemplateFormOrder;
            public Int32Field Status;
            public Int32Field IdNotarisLain;
            public Int32Field IdNotarisLuar;
            public StringField ProgressLk;
            public StringField KlienName;
            public StringField TotalTagihan;
            public StringField TerimaPembayaran;
            public StringField Piutang;
            public Int32Field UpdateOleh;
            public Int32Field BuatOleh;
            public DateTimeField TargetSelesai;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public DateTimeField TglOrder;
            /// <summary>
            /// The RowListField entries carry the detail lists. They hold child rows in memory and
            /// do not correspond to columns of lembar_kerja.
            /// </summary>
            public RowListField<LembarkerjaProgressRow> FormProgressLK;
            public RowListField<MenuAktaRow> FormAktaPPAT;
            public RowListField<MenuAktaRow> FormNotaris;
            public RowListField<Serenity.LembarKerja.MenuProses.MenuProsesRow> FormProses;
            public RowListField<MenuAktaRow> FormNotarisLain;
            public RowListField<MenuAktaRow> FormPpatLuarWilayah;
            public RowListField<MenuAktaRow> FormWaarmerking;
            public RowListField<MenuAktaRow> FormLegalisasi;
            public RowListField<Serenity.LembarKerja.MenuSuratKeluar.MenuSuratKeluarRow> FormSuratKeluar;
            public RowListField<Serenity.LembarKerja.MenuPajak.MenuPajakRow> FormPajak;
            public RowListField<KeuanganRow> FormKeuangan;
            public RowListField<KelengkapanDokumen.KelengkapanDokumenRow> FormDokumen;
            public RowListField<FilesRow> FormFile;
            /// <summary>
            /// The fields from here to IdPerusahaanDibuatOleh back the join expressions on the
            /// jIdKeuangan and jIdPerusahaan aliases.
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
            public DateTimeField IdKeuanganTglUpdate;
            public Int32Field IdPerusahaanJenisLembaga;
            public StringField IdPerusahaanNmLembaga;
            public StringField IdPerusahaanEmail;
            public StringField IdPerusahaanNoTelp;
            public StringField IdPerusahaanPersonInChange;
            public StringField IdPerusahaanMobilePhone;
            public DateTimeField IdPerusahaanTglBuat;
            public DateTimeField IdPerusahaanTglUpdate;
            public Int32Field IdPerusahaanDibuatOleh;
            /// <summary>
            /// Backs TenantId, the only field declared after the join-derived block.
            /// </summary>
            public Int32Field TenantId;


        }
    }
}
