/*
 * Maps menu_pajak records into a Serenity row that list, save and lookup services read and write
 * through its fields, with each record tied to a LembarKerjaRow through IdLk. The row's own
 * columns hold the tax type, two kas_bank references, the target and finish dates, audit users and
 * times, and a set of land, building and tax figures, all of them kept as strings. Four left joins
 * (jIdLk, jJenisPajak, jSetoranMelalui and jPajakMelalui) feed read-only Expression properties
 * with columns of the joined rows. Every property reads and writes through the same-named member
 * of the nested RowFields, so a property and its field must be added, renamed or removed together.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Klien;
using Serenity.Web.Modules.eNotaris.yaTidakEnum;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.MenuPajak
{
    /// <summary>
    /// Serenity row mapped to the menu_pajak table on the eNotaris connection. Reads need "Lembar
    /// Kerja:View", inserts and updates need "Lembar Kerja:Modify" and deletes need "Lembar
    /// Kerja:Delete". The lookup script needs the read permission and lists the caller's tenant's
    /// rows only, and Expiration -1 means it is not refreshed on a timer.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("MenuPajak"), TableName("menu_pajak")]
    [DisplayName("Pajak Titipan"), InstanceName("Pajak Titipan")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class MenuPajakRow : Row<MenuPajakRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity marks this as the auto-incremented key column. IdProperty makes it the value
        /// exposed through IIdRow, and Serenity's services load, update and delete records by this
        /// value.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            // fields is the RowFields instance this row was built with. Indexing a field by the
            // row returns the value held by this row object, which stays null until it is assigned
            // or loaded.
            get { return fields.Id[this]; }
            // Assigning through the field indexer stores the value in this row and, when the row
            // tracks assignments, marks the field as assigned, which save handlers use to pick the
            // columns they write.
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// The joined row is aliased jIdLk, and every IdLk… Expression below reads through that
        /// alias, so renaming the alias means editing all of those expressions. Updatable(false)
        /// keeps the value out of updates, so it is set only on insert. TextualField points editors
        /// and grids at IdLkNmLk for the display text, and LookupInclude puts the value into the
        /// lookup script's data.
        /// </summary>
        [DisplayName("Id Lk"), PrimaryKey, ForeignKey(typeof(LembarKerjaRow), null), LeftJoin("jIdLk"), Updatable(false), TextualField("IdLkNmLk"), LookupInclude]
        public Int32? IdLk
        {
            get { return fields.IdLk[this]; }
            set { fields.IdLk[this] = value; }
        }

        /// <summary>
        /// NotNull makes a save fail validation when no type is given. The column joins jenis_pajak
        /// by its Id under alias jJenisPajak, and JenisPajakNmPajak supplies the display text. The
        /// editor takes its choices from JenisPajakLookup, and InplaceAdd lets a user create a new
        /// entry through the named dialog without leaving the form.
        /// </summary>
        [DisplayName("Jenis"), NotNull, LookupEditor(typeof(JenisPajakLookup), InplaceAdd=true, DialogType="Serenity.LembarKerja.JenisPajak.JenisPajak"), ForeignKey("jenis_pajak", "Id"), LeftJoin("jJenisPajak"), TextualField("JenisPajakNmPajak"), LookupInclude, MenuPajakFormatter]
        public Int32? JenisPajak
        {
            get { return fields.JenisPajak[this]; }
            set { fields.JenisPajak[this] = value; }
        }

        /// <summary>
        /// The value is stored through an Int16Field but exposed as yaTidakEnum?, so the getter and
        /// setter cast between the two. A null stays null in both directions, and every enum member
        /// must have a value that fits in Int16. Column names the database column explicitly.
        /// </summary>
        [DisplayName("Masuk Tagihan"), Column("MasukTagihan"), LookupInclude]
        public yaTidakEnum? MasukTagihan
        { 
            // C# enum casts don't check membership. A stored number with no matching yaTidakEnum
            // member comes back as an unnamed enum value instead of throwing.
            get { return (yaTidakEnum?)fields.MasukTagihan[this]; }
            set { fields.MasukTagihan[this] = (Int16?)value; }
        }

        /// <summary>
        /// TargetSelesai and TglSelesai are plain nullable columns with no NotNull or ordering
        /// check. Either may be empty, and nothing in this row keeps TglSelesai before or after
        /// TargetSelesai.
        /// </summary>
        [DisplayName("Target Selesai"), TglFormatter(WithTime = false)]
        public DateTime? TargetSelesai
        {
            get { return fields.TargetSelesai[this]; }
            set { fields.TargetSelesai[this] = value; }
        }

        [DisplayName("Tgl Selesai"), TglFormatter(WithTime = false)]
        public DateTime? TglSelesai
        {
            get { return fields.TglSelesai[this]; }
            set { fields.TglSelesai[this] = value; }
        }

        /// <summary>
        /// SetoranMelalui and PajakMelalui both reference kas_bank. Each gets its own alias,
        /// jSetoranMelalui and jPajakMelalui, so both joins can appear in one query without their
        /// Expression fields colliding. Neither is NotNull, so a record may have neither account
        /// set.
        /// </summary>
        [DisplayName("Setoran Melalui"), LookupEditor(typeof(KasBankLookup), InplaceAdd=true, DialogType="Serenity.LembarKerja.KasBank"), ForeignKey("kas_bank", "Id"), LeftJoin("jSetoranMelalui"), TextualField("SetoranMelaluiDisplayNm")]
        public Int32? SetoranMelalui
        {
            get { return fields.SetoranMelalui[this]; }
            set { fields.SetoranMelalui[this] = value; }
        }

        /// <summary>
        /// Uses the same editor, lookup and table as SetoranMelalui. Its display text comes from
        /// PajakMelaluiDisplayNm through jPajakMelalui.
        /// </summary>
        [DisplayName("Pajak Melalui"), LookupEditor(typeof(KasBankLookup), InplaceAdd=true, DialogType="Serenity.LembarKerja.KasBank"), ForeignKey("kas_bank", "Id"), LeftJoin("jPajakMelalui"), TextualField("PajakMelaluiDisplayNm")]
        public Int32? PajakMelalui
        {
            get { return fields.PajakMelalui[this]; }
            set { fields.PajakMelalui[this] = value; }
        }

        /// <summary>
        /// The amount is kept as text with no Size attribute, so only the database column bounds
        /// its length. CurrencyFormatter1 affects display only, and nothing here parses the value
        /// or checks that it is numeric.
        /// </summary>
        [DisplayName("Estimasi Pajak"), CurrencyFormatter1]
        public String EstimasiPajak
        {
            get { return fields.EstimasiPajak[this]; }
            set { fields.EstimasiPajak[this] = value; }
        }

        /// <summary>
        /// A plain integer with no enum, lookup or validation attached, so any integer, or null, is
        /// accepted.
        /// </summary>
        [DisplayName("Status")]
        public Int32? Status
        {
            get { return fields.Status[this]; }
            set { fields.Status[this] = value; }
        }

        /// <summary>
        /// NameProperty makes this the name that INameRow exposes, so lookups and dialogs show it
        /// as the record's text. QuickSearch includes it in the grid's quick-search filter, and
        /// Size(50) caps its length at 50 characters in validation and editors.
        /// </summary>
        [DisplayName("Progress"), Size(50), QuickSearch, NameProperty]
        public String Progress
        {
            get { return fields.Progress[this]; }
            set { fields.Progress[this] = value; }
        }

        /// <summary>
        /// Holds the creator's user id, shown through UserFormatter. Nothing in this row fills it,
        /// and unlike TglBuat it isn't marked Updatable(false), so updates may write it.
        /// </summary>
        [DisplayName("Dibuat"), UserFormatter]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        /// <summary>
        /// Unlike BuatOleh, this property has a lookup editor built on the administration UserRow,
        /// so a form shows a user picker for it instead of a plain number.
        /// </summary>
        [DisplayName("Diupdate"), LookupEditor(typeof(SerenityInduk.Administration.UserRow)), UserFormatter]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        /// <summary>
        /// Updatable(false) keeps the creation time out of update statements, so it is written only
        /// on insert. TglFormatter shows it with the time part.
        /// </summary>
        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), Updatable(false)]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        /// <summary>
        /// Unlike TglBuat, this column can be updated. Nothing in this row assigns it, so whatever
        /// saves the row supplies the value.
        /// </summary>
        [DisplayName("Tgl Update"), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get { return fields.TglUpdate[this]; }
            set { fields.TglUpdate[this] = value; }
        }

        /// <summary>
        /// The figures from here through JmlBphtb are each strings of at most 100 characters with
        /// no formatter and no NotNull. The row does no arithmetic between them, so any relation
        /// among them is kept by the code that fills them.
        /// </summary>
        [DisplayName("Luas Tanah"), Size(100)]
        public String LuasTanah
        {
            get { return fields.LuasTanah[this]; }
            set { fields.LuasTanah[this] = value; }
        }

        [DisplayName("NJOP Per M2"), Size(100)]
        public String NjopTanah
        {
            get { return fields.NjopTanah[this]; }
            set { fields.NjopTanah[this] = value; }
        }

        [DisplayName("Jml Tanah"), Size(100)]
        public String JmlTanah
        {
            get { return fields.JmlTanah[this]; }
            set { fields.JmlTanah[this] = value; }
        }

        [DisplayName("Luas Bangunan"), Size(100)]
        public String LuasBangunan
        {
            get { return fields.LuasBangunan[this]; }
            set { fields.LuasBangunan[this] = value; }
        }

        /// <summary>
        /// This property has the same display name as NjopTanah. Labels alone don't tell the two
        /// apart in generic lists or messages, but the property names do.
        /// </summary>
        [DisplayName("NJOP Per M2"), Size(100)]
        public String NjopBangunan
        {
            get { return fields.NjopBangunan[this]; }
            set { fields.NjopBangunan[this] = value; }
        }

        [DisplayName("Jml Bangunan"), Size(100)]
        public String JmlBangunan
        {
            get { return fields.JmlBangunan[this]; }
            set { fields.JmlBangunan[this] = value; }
        }

        /// <summary>
        /// Stored as entered, like its neighbours. Nothing in this row derives it from NjopTanah,
        /// JmlTanah or the other figures.
        /// </summary>
        [DisplayName("NJOP + Up 20%"), Size(100)]
        public String Njop20
        {
            get { return fields.Njop20[this]; }
            set { fields.Njop20[this] = value; }
        }

        [DisplayName("NPOPTKP"), Size(100)]
        public String Npoptkp
        {
            get { return fields.Npoptkp[this]; }
            set { fields.Npoptkp[this] = value; }
        }

        [DisplayName("Persen Njop"), Size(100)]
        public String PersenNjop
        {
            get { return fields.PersenNjop[this]; }
            set { fields.PersenNjop[this] = value; }
        }

        [DisplayName("NPOP"), Size(100)]
        public String Npop
        {
            get { return fields.Npop[this]; }
            set { fields.Npop[this] = value; }
        }

        [DisplayName("Persen Final"), Size(100)]
        public String PersenFinal
        {
            get { return fields.PersenFinal[this]; }
            set { fields.PersenFinal[this] = value; }
        }

        /// <summary>
        /// Held as free text limited to 100 characters. No currency formatter applies here, unlike
        /// EstimasiPajak and JmlPph.
        /// </summary>
        [DisplayName("Jumlah Pajak BPHTB"), Size(100)]
        public String JmlBphtb
        {
            get { return fields.JmlBphtb[this]; }
            set { fields.JmlBphtb[this] = value; }
        }

        /// <summary>
        /// The only figure marked NotNull, so a save without it fails validation. It is also the
        /// only amount sent in the lookup script. Users see the label "Jumlah", not the property
        /// name.
        /// </summary>
        [DisplayName("Jumlah"), NotNull, Size(100), CurrencyFormatter1, LookupInclude]
        public String JmlPph
        {
            get { return fields.JmlPph[this]; }
            set { fields.JmlPph[this] = value; }
        }

        /// <summary>
        /// From here through IdLkKlien, each property reads one column of the jIdLk join. These are
        /// Expression fields with no column of their own, so they are filled when selecting and
        /// ignored on insert and update. When no LembarKerjaRow matches IdLk, the left join leaves
        /// all of them null.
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

        /// <summary>
        /// These joined columns are typed Int16?, matching the Int16Field members in RowFields.
        /// Changing a property's type requires changing its field's type as well.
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
        /// The joined monetary columns come across as strings. No formatter is applied to them
        /// here.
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

        /// <summary>
        /// The property name differs from the joined column name, BuatOleh. Binding to RowFields
        /// goes by property name, while the Expression alone decides which column is read.
        /// </summary>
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
        /// MinSelectLevel(Lookup) keeps this column in lookup-level selects, so the type name is
        /// available wherever JenisPajak's TextualField points here. The other jJenisPajak columns
        /// below lack this attribute and follow the default level.
        /// </summary>
        [DisplayName("Jenis Pajak"), Expression("jJenisPajak.[NmPajak]"), MinSelectLevel(SelectLevel.Lookup)]
        public String JenisPajakNmPajak
        {
            get { return fields.JenisPajakNmPajak[this]; }
            set { fields.JenisPajakNmPajak[this] = value; }
        }

        /// <summary>
        /// Reads BuatOleh from the joined jenis_pajak row, not this record's creator. It is null
        /// whenever JenisPajak matches no row.
        /// </summary>
        [DisplayName("Jenis Pajak Dibuat Oleh"), Expression("jJenisPajak.[BuatOleh]")]
        public Int32? JenisPajakDibuatOleh
        {
            get { return fields.JenisPajakDibuatOleh[this]; }
            set { fields.JenisPajakDibuatOleh[this] = value; }
        }

        [DisplayName("Jenis Pajak Tgl Buat"), Expression("jJenisPajak.[TglBuat]")]
        public DateTime? JenisPajakTglBuat
        {
            get { return fields.JenisPajakTglBuat[this]; }
            set { fields.JenisPajakTglBuat[this] = value; }
        }

        [DisplayName("Jenis Pajak Tgl Update"), Expression("jJenisPajak.[TglUpdate]")]
        public DateTime? JenisPajakTglUpdate
        {
            get { return fields.JenisPajakTglUpdate[this]; }
            set { fields.JenisPajakTglUpdate[this] = value; }
        }

        /// <summary>
        /// Like JenisPajakNmPajak, this property is kept at lookup level because SetoranMelalui's
        /// TextualField names it as the display text. Without it, the account name would be absent
        /// from lookup-level results.
        /// </summary>
        [DisplayName("Setoran Melalui"), Expression("jSetoranMelalui.[DisplayNm]"), MinSelectLevel(SelectLevel.Lookup)]
        public String SetoranMelaluiDisplayNm
        {
            get { return fields.SetoranMelaluiDisplayNm[this]; }
            set { fields.SetoranMelaluiDisplayNm[this] = value; }
        }

        /// <summary>
        /// The remaining jSetoranMelalui columns are plain view fields. Pemasukkan, Pengeluaran and
        /// Saldo arrive as strings, and all of them are null when SetoranMelalui is empty.
        /// </summary>
        [DisplayName("Setoran Melalui Jenis Bank"), Expression("jSetoranMelalui.[JenisBank]")]
        public Int32? SetoranMelaluiJenisBank
        {
            get { return fields.SetoranMelaluiJenisBank[this]; }
            set { fields.SetoranMelaluiJenisBank[this] = value; }
        }

        [DisplayName("Setoran Melalui Nm Akun"), Expression("jSetoranMelalui.[NmAkun]")]
        public String SetoranMelaluiNmAkun
        {
            get { return fields.SetoranMelaluiNmAkun[this]; }
            set { fields.SetoranMelaluiNmAkun[this] = value; }
        }

        [DisplayName("Setoran Melalui Atas Nm"), Expression("jSetoranMelalui.[AtasNm]")]
        public String SetoranMelaluiAtasNm
        {
            get { return fields.SetoranMelaluiAtasNm[this]; }
            set { fields.SetoranMelaluiAtasNm[this] = value; }
        }

        [DisplayName("Setoran Melalui No Rek"), Expression("jSetoranMelalui.[NoRek]")]
        public String SetoranMelaluiNoRek
        {
            get { return fields.SetoranMelaluiNoRek[this]; }
            set { fields.SetoranMelaluiNoRek[this] = value; }
        }

        [DisplayName("Setoran Melalui Cabang"), Expression("jSetoranMelalui.[Cabang]")]
        public String SetoranMelaluiCabang
        {
            get { return fields.SetoranMelaluiCabang[this]; }
            set { fields.SetoranMelaluiCabang[this] = value; }
        }

        [DisplayName("Setoran Melalui Pemasukkan"), Expression("jSetoranMelalui.[Pemasukkan]")]
        public String SetoranMelaluiPemasukkan
        {
            get { return fields.SetoranMelaluiPemasukkan[this]; }
            set { fields.SetoranMelaluiPemasukkan[this] = value; }
        }

        [DisplayName("Setoran Melalui Pengeluaran"), Expression("jSetoranMelalui.[Pengeluaran]")]
        public String SetoranMelaluiPengeluaran
        {
            get { return fields.SetoranMelaluiPengeluaran[this]; }
            set { fields.SetoranMelaluiPengeluaran[this] = value; }
        }

        [DisplayName("Setoran Melalui Saldo"), Expression("jSetoranMelalui.[Saldo]")]
        public String SetoranMelaluiSaldo
        {
            get { return fields.SetoranMelaluiSaldo[this]; }
            set { fields.SetoranMelaluiSaldo[this] = value; }
        }

        /// <summary>
        /// The property is named DiBuatOleh, but the Expression reads the joined row's BuatOleh
        /// column.
        /// </summary>
        [DisplayName("Setoran Melalui Di Buat Oleh"), Expression("jSetoranMelalui.[BuatOleh]")]
        public Int32? SetoranMelaluiDiBuatOleh
        {
            get { return fields.SetoranMelaluiDiBuatOleh[this]; }
            set { fields.SetoranMelaluiDiBuatOleh[this] = value; }
        }

        [DisplayName("Setoran Melalui Tgl Buat"), Expression("jSetoranMelalui.[TglBuat]")]
        public DateTime? SetoranMelaluiTglBuat
        {
            get { return fields.SetoranMelaluiTglBuat[this]; }
            set { fields.SetoranMelaluiTglBuat[this] = value; }
        }

        [DisplayName("Setoran Melalui Tgl Update"), Expression("jSetoranMelalui.[TglUpdate]")]
        public DateTime? SetoranMelaluiTglUpdate
        {
            get { return fields.SetoranMelaluiTglUpdate[this]; }
            set { fields.SetoranMelaluiTglUpdate[this] = value; }
        }

        /// <summary>
        /// Kept at lookup level for the same reason as SetoranMelaluiDisplayNm, because
        /// PajakMelalui's TextualField points here.
        /// </summary>
        [DisplayName("Pajak Melalui"), Expression("jPajakMelalui.[DisplayNm]"), MinSelectLevel(SelectLevel.Lookup)]
        public String PajakMelaluiDisplayNm
        {
            get { return fields.PajakMelaluiDisplayNm[this]; }
            set { fields.PajakMelaluiDisplayNm[this] = value; }
        }

        /// <summary>
        /// Mirrors the SetoranMelalui view fields through the separate jPajakMelalui alias. The
        /// same kas_bank columns are read a second time for the other account.
        /// </summary>
        [DisplayName("Pajak Melalui Jenis Bank"), Expression("jPajakMelalui.[JenisBank]")]
        public Int32? PajakMelaluiJenisBank
        {
            get { return fields.PajakMelaluiJenisBank[this]; }
            set { fields.PajakMelaluiJenisBank[this] = value; }
        }

        [DisplayName("Pajak Melalui Nm Akun"), Expression("jPajakMelalui.[NmAkun]")]
        public String PajakMelaluiNmAkun
        {
            get { return fields.PajakMelaluiNmAkun[this]; }
            set { fields.PajakMelaluiNmAkun[this] = value; }
        }

        [DisplayName("Pajak Melalui Atas Nm"), Expression("jPajakMelalui.[AtasNm]")]
        public String PajakMelaluiAtasNm
        {
            get { return fields.PajakMelaluiAtasNm[this]; }
            set { fields.PajakMelaluiAtasNm[this] = value; }
        }

        [DisplayName("Pajak Melalui No Rek"), Expression("jPajakMelalui.[NoRek]")]
        public String PajakMelaluiNoRek
        {
            get { return fields.PajakMelaluiNoRek[this]; }
            set { fields.PajakMelaluiNoRek[this] = value; }
        }

        [DisplayName("Pajak Melalui Cabang"), Expression("jPajakMelalui.[Cabang]")]
        public String PajakMelaluiCabang
        {
            get { return fields.PajakMelaluiCabang[this]; }
            set { fields.PajakMelaluiCabang[this] = value; }
        }

        [DisplayName("Pajak Melalui Pemasukkan"), Expression("jPajakMelalui.[Pemasukkan]")]
        public String PajakMelaluiPemasukkan
        {
            get { return fields.PajakMelaluiPemasukkan[this]; }
            set { fields.PajakMelaluiPemasukkan[this] = value; }
        }

        [DisplayName("Pajak Melalui Pengeluaran"), Expression("jPajakMelalui.[Pengeluaran]")]
        public String PajakMelaluiPengeluaran
        {
            get { return fields.PajakMelaluiPengeluaran[this]; }
            set { fields.PajakMelaluiPengeluaran[this] = value; }
        }

        [DisplayName("Pajak Melalui Saldo"), Expression("jPajakMelalui.[Saldo]")]
        public String PajakMelaluiSaldo
        {
            get { return fields.PajakMelaluiSaldo[this]; }
            set { fields.PajakMelaluiSaldo[this] = value; }
        }

        [DisplayName("Pajak Melalui Di Buat Oleh"), Expression("jPajakMelalui.[BuatOleh]")]
        public Int32? PajakMelaluiDiBuatOleh
        {
            get { return fields.PajakMelaluiDiBuatOleh[this]; }
            set { fields.PajakMelaluiDiBuatOleh[this] = value; }
        }

        [DisplayName("Pajak Melalui Tgl Buat"), Expression("jPajakMelalui.[TglBuat]")]
        public DateTime? PajakMelaluiTglBuat
        {
            get { return fields.PajakMelaluiTglBuat[this]; }
            set { fields.PajakMelaluiTglBuat[this] = value; }
        }

        [DisplayName("Pajak Melalui Tgl Update"), Expression("jPajakMelalui.[TglUpdate]")]
        public DateTime? PajakMelaluiTglUpdate
        {
            get { return fields.PajakMelaluiTglUpdate[this]; }
            set { fields.PajakMelaluiTglUpdate[this] = value; }
        }

        /// <summary>
        /// Has no attribute beyond DisplayName, so it is a plain column written on both insert and
        /// update. The row itself never assigns it, so the code that saves a record has to supply
        /// the tenant.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// Builds a row over the shared static Fields instance that Row&lt;RowFields&gt; provides.
        /// </summary>
        public MenuPajakRow()
            : base()
        {
        }

        /// <summary>
        /// Builds a row over a caller-supplied RowFields instance. Every property accessor then
        /// reads and writes through that instance instead of the shared one.
        /// </summary>
        public MenuPajakRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Serenity creates each public field here and binds it to the row property of the same
        /// name, taking its column, expression, join and flags from that property's attributes. A
        /// field whose name has no matching property, or whose type differs from the property's,
        /// breaks that binding.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field IdLk;
            public Int32Field JenisPajak;
            /// <summary>
            /// Declared as Int16Field even though the property is yaTidakEnum?. The casts in the
            /// MasukTagihan accessors bridge the two types.
            /// </summary>
            public Int16Field MasukTagihan;
            public DateTimeField TargetSelesai;
            public DateTimeField TglSelesai;
            public Int32Field SetoranMelalui;
            public Int32Field PajakMelalui;
            public StringField EstimasiPajak;
            public Int32Field Status;
            public StringField Progress;
            public Int32Field BuatOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public StringField LuasTanah;
            public StringField NjopTanah;
            public StringField JmlTanah;
            public StringField LuasBangunan;
            public StringField NjopBangunan;
            public StringField JmlBangunan;
            public StringField Njop20;
            public StringField Npoptkp;
            public StringField PersenNjop;
            public StringField Npop;
            public StringField PersenFinal;
            public StringField JmlBphtb;
            public StringField JmlPph;
            /// <summary>
            /// Declared after JmlPph instead of beside BuatOleh. Binding is by name, so the
            /// position doesn't tie it to any neighbouring field.
            /// </summary>
            public Int32Field UpdateOleh;
            /// <summary>
            /// Every member from here through PajakMelaluiTglUpdate backs an Expression property,
            /// and each field's type must match the type its joined column is read as.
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
            public StringField JenisPajakNmPajak;
            public Int32Field JenisPajakDibuatOleh;
            public DateTimeField JenisPajakTglBuat;
            public DateTimeField JenisPajakTglUpdate;
            public StringField SetoranMelaluiDisplayNm;
            public Int32Field SetoranMelaluiJenisBank;
            public StringField SetoranMelaluiNmAkun;
            public StringField SetoranMelaluiAtasNm;
            public StringField SetoranMelaluiNoRek;
            public StringField SetoranMelaluiCabang;
            public StringField SetoranMelaluiPemasukkan;
            public StringField SetoranMelaluiPengeluaran;
            public StringField SetoranMelaluiSaldo;
            public Int32Field SetoranMelaluiDiBuatOleh;
            public DateTimeField SetoranMelaluiTglBuat;
            public DateTimeField SetoranMelaluiTglUpdate;
            public StringField PajakMelaluiDisplayNm;
            public Int32Field PajakMelaluiJenisBank;
            public StringField PajakMelaluiNmAkun;
            public StringField PajakMelaluiAtasNm;
            public StringField PajakMelaluiNoRek;
            public StringField PajakMelaluiCabang;
            public StringField PajakMelaluiPemasukkan;
            public StringField PajakMelaluiPengeluaran;
            public StringField PajakMelaluiSaldo;
            public Int32Field PajakMelaluiDiBuatOleh;
            public DateTimeField PajakMelaluiTglBuat;
            public DateTimeField PajakMelaluiTglUpdate;
            /// <summary>
            /// Backs the TenantId column, the only tenant value this row carries.
            /// </summary>
            public Int32Field TenantId;
        }
    }
}
