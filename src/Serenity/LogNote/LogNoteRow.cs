/*
 * Maps the log_note table on the "eNotaris" connection to a Serenity row. Each property reads and
 * writes through its matching field in RowFields, which carries the metadata shared by all
 * instances. The class-level permissions control reading, modifying and deleting. Id is the
 * identity key and NmMenu is the display name. IdModul and several text fields take part in quick
 * search, and UserId links to the user table for lookups and formatting.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace Serenity.LogNote
{
    [ConnectionKey("eNotaris"), Module("LogNote"), TableName("log_note")]
    [DisplayName("Aktivitas User"), InstanceName("Aktivitas User")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    public sealed class LogNoteRow : Row<LogNoteRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Database-generated key; SortOrder(1, true) makes lists sort on it descending by default,
        /// so higher ids come first.
        /// </summary>
        [DisplayName("Id"), Column("id"), Identity, IdProperty, SortOrder(1, true)]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Id Modul"), Column("idModul"), QuickSearch]
        public Int32? IdModul
        {
            get { return fields.IdModul[this]; }
            set { fields.IdModul[this] = value; }
        }

        /// <summary>
        /// NameProperty makes this the row's name for INameRow, the text used when the row is shown
        /// by name.
        /// </summary>
        [DisplayName("Nama Menu"), Column("nmMenu"), Size(255), QuickSearch, NameProperty]
        public String NmMenu
        {
            get { return fields.NmMenu[this]; }
            set { fields.NmMenu[this] = value; }
        }

        [DisplayName("Deskripsi"), Column("comment"), Serenity.LembarKerja.HtmlFormatter, QuickSearch]
        public String Comment
        {
            get { return fields.Comment[this]; }
            set { fields.Comment[this] = value; }
        }

        [DisplayName("Aksi"), Column("aktivitas"), Size(255), QuickSearch]
        public String Aktivitas
        {
            get
            {
                return fields.Aktivitas[this];
            }
            set
            {
                fields.Aktivitas[this] = value;
            }
        }

        [DisplayName("Ket"), Column("alasan"), Size(255), QuickSearch]
        public String Alasan
        {
            get
            {
                return fields.Alasan[this];
            }
            set
            {
                fields.Alasan[this] = value;
            }
        }

        [DisplayName("Tgl"), Column("tgl")]
        public DateTime? Tgl
        {
            get { return fields.Tgl[this]; }
            set { fields.Tgl[this] = value; }
        }

        /// <summary>
        /// References the user table's key; editing uses UserLookup, display goes through
        /// UserFormatter, and grids can quick-filter on it.
        /// </summary>
        [DisplayName("User"), Column("userId"),
        ForeignKey(typeof(SerenityInduk.Administration.UserRow), null),
        LookupEditor(typeof(Serenity.LembarKerja.UserLookup)),
        Serenity.Klien.UserFormatter, QuickFilter]
        public Int32? UserId
        {
            get { return fields.UserId[this]; }
            set { fields.UserId[this] = value; }
        }

        [DisplayName("Tipe"), Column("type")]
        public string Type
        {
            get { return fields.Type[this]; }
            set { fields.Type[this] = value; }
        }

        /// <summary>
        /// Has no Column attribute, so it maps to a column named after the property; the handlers
        /// filter on it, and the save handler sets it from the login.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        public LogNoteRow()
            : base()
        {
        }

        public LogNoteRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// These field objects are shared by every row instance; each must keep the same name as
        /// its property above so the two stay bound.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field IdModul;
            public StringField NmMenu;
            public StringField Comment;
            public StringField Alasan;
            public StringField Aktivitas;
            public StringField Type;
            public DateTimeField Tgl;
            public Int32Field UserId;
            public Int32Field TenantId;
        }
    }
}
