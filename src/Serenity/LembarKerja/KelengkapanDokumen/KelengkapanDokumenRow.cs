/*
 * Maps the kelengkapan_dokumen table on the eNotaris connection to a Serenity row. Each property
 * reads and writes its value through the matching field in RowFields, and the attributes set
 * display names, sizes, formatters and permissions. Reading, modifying and deleting are each
 * guarded by a separate Lembar Kerja permission. The handlers in this module use TenantId to scope
 * their queries, and the save handler fills in the audit columns and the tenant.
 */
using System;
using System.ComponentModel;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using SerenityInduk.Administration;
using Serenity.Klien;


namespace Serenity.LembarKerja.KelengkapanDokumen
{
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("kelengkapan_dokumen")]
    [DisplayName("Kelengkapan Dokumen"), InstanceName("Kelengkapan Dokumen")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify"),DeletePermission("Lembar Kerja:Delete")]
    public sealed class KelengkapanDokumenRow : Row<KelengkapanDokumenRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Id is the identity column, so the database generates it on insert. Together with IIdRow,
        /// it is the key that the handlers use to look up records.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Dokumen is the display name (INameRow) and is searched by quick search. Size(100) limits
        /// it to 100 characters.
        /// </summary>
        [DisplayName("Dokumen"), Size(100), QuickSearch, NameProperty]
        public String Dokumen
        {
            get { return fields.Dokumen[this]; }
            set { fields.Dokumen[this] = value; }
        }

        /// <summary>
        /// The Diserahkan and Diambil dates are nullable, so a document can be recorded before it
        /// is handed over or collected.
        /// </summary>
        [DisplayName("Tgl Diserahkan"), TglFormatter]
        public DateTime? Diserahkan
        {
            get { return fields.Diserahkan[this]; }
            set { fields.Diserahkan[this] = value; }
        }

        [DisplayName("Penerima"), Size(100)]
        public String Penerima
        {
            get { return fields.Penerima[this]; }
            set { fields.Penerima[this] = value; }
        }

        [DisplayName("Tgl Diambil"), TglFormatter]
        public DateTime? Diambil
        {
            get { return fields.Diambil[this]; }
            set { fields.Diambil[this] = value; }
        }

        [DisplayName("Pengambil"), Size(100)]
        public String Pengambil
        {
            get { return fields.Pengambil[this]; }
            set { fields.Pengambil[this] = value; }
        }

        /// <summary>
        /// Catatan has no Size attribute, unlike the other text columns.
        /// </summary>
        [DisplayName("Catatan")]
        public String Catatan
        {
            get { return fields.Catatan[this]; }
            set { fields.Catatan[this] = value; }
        }

        /// <summary>
        /// Status is stored as an integer and shown through StatusKelengkapanFormatter under the
        /// label "Sudah Lengkap".
        /// </summary>
        [DisplayName("Sudah Lengkap"), StatusKelengkapanFormatter]
        public Int32? Status
        {
            get { return fields.Status[this]; }
            set { fields.Status[this] = value; }
        }

        /// <summary>
        /// IdLk links the record to a LembarKerjaRow through the IdLK column. It is marked as a
        /// primary key alongside Id and cannot be changed after insert. LookupInclude adds it to
        /// lookup data sent to the client.
        /// </summary>
        [DisplayName("Id Lk"), ForeignKey(typeof(LembarKerjaRow)), Column("IdLK"), PrimaryKey, Updatable(false), LookupInclude]
        public Int32? IdLk
        {
            get { return fields.IdLk[this]; }
            set { fields.IdLk[this] = value; }
        }

        /// <summary>
        /// TglBuat is set only on create by the save handler. Updatable(false) keeps updates from
        /// overwriting it.
        /// </summary>
        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), Updatable(false)]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        /// <summary>
        /// TglUpdate is set on both create and update by the save handler, and shown with its time
        /// part.
        /// </summary>
        [DisplayName("Tgl Update"), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get { return fields.TglUpdate[this]; }
            set { fields.TglUpdate[this] = value; }
        }

        /// <summary>
        /// DiBuat and UpdateOleh hold user ids. They are edited through a user lookup and displayed
        /// by UserFormatter.
        /// </summary>
        [DisplayName("Dibuat"), LookupEditor(typeof(UserRow)), UserFormatter]
        public Int32? DiBuat
        {
            get { return fields.DiBuat[this]; }
            set { fields.DiBuat[this] = value; }
        }

        [DisplayName("Diupdate"), LookupEditor(typeof(UserRow)), UserFormatter]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        /// <summary>
        /// TenantId is filled in by the save handler from the current user, and every handler
        /// filters by it.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// Row objects are built by the framework through these constructors. The RowFields variant
        /// shares an existing field set.
        /// </summary>
        public KelengkapanDokumenRow() : base() {}

        public KelengkapanDokumenRow(RowFields fields) : base(fields) {}

        /// <summary>
        /// The base class binds each field to the same-named property. Adding a column needs both a
        /// field here and a property above.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField Dokumen;
            public DateTimeField Diserahkan;
            public StringField Penerima;
            public DateTimeField Diambil;
            public StringField Pengambil;
            public StringField Catatan;
            public Int32Field Status;
            public Int32Field IdLk;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field DiBuat;
            public Int32Field UpdateOleh;
            public Int32Field TenantId;

        }
    }
}
