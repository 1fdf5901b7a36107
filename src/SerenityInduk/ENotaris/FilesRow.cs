/*
 * Maps each record of the eNotaris "files" table to typed properties, each reading and writing its
 * same-named field in RowFields through the field indexer. The Files handlers in this document
 * filter every load, list and delete by TenantId. The save handler fills TenantId, BuatOleh,
 * UpdateOleh, TglBuat and TglUpdate, so client values for those columns are replaced.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Klien;
using Serenity.LembarKerja;
using System;
using System.ComponentModel;

namespace SerenityInduk.ENotaris {
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Row for the "files" table on the eNotaris connection. Any signed-in user may read and modify
    /// it, so tenant scoping is left to the request handlers and the lookup.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("files")]
    [DisplayName("Files"), InstanceName("Files")]
    [ReadPermission("*")]
    [ModifyPermission("*")]
    [LookupScript("eNotaris.FilesRow", Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class FilesRow : Row<FilesRow.RowFields>, IIdRow, INameRow, IEntityWithJoins {
        /// <summary>
        /// Id is the identity column: the database generates it on insert, and the row reports it
        /// as its id.
        /// </summary>
        [DisplayName("Id"), Identity]
        [IdProperty]
        public int? Id {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Tenant Id")]
        public int? TenantId {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// NmFile must not be null, is matched by quick search in list requests, and serves as the
        /// row's display name.
        /// </summary>
        [DisplayName("Nama"), Size(100), NotNull, QuickSearch, NameProperty]
        public string NmFile {
            get { return fields.NmFile[this]; }
            set { fields.NmFile[this] = value; }
        }

        /// <summary>
        /// IdModul is marked as a key column. Like NmMenu and IdJenisFile, it is included in each
        /// lookup item.
        /// </summary>
        [DisplayName("Id Modul"), PrimaryKey, LookupInclude]
        public Int32? IdModul {
            get { return fields.IdModul[this]; }
            set { fields.IdModul[this] = value; }
        }

        [DisplayName("Nm Menu"), Size(50), LookupInclude]
        public string NmMenu {
            get { return fields.NmMenu[this]; }
            set { fields.NmMenu[this] = value; }
        }

        [DisplayName("Size"), Size(50)]
        public string Size {
            get { return fields.Size[this]; }
            set { fields.Size[this] = value; }
        }

        [DisplayName("Type Data"), Size(20)]
        public string TypeData {
            get { return fields.TypeData[this]; }
            set { fields.TypeData[this] = value; }
        }

        /// <summary>
        /// Path holds the uploaded files. The name format puts each upload under a folder named by
        /// the row's TenantId, which the save handler sets in BeforeSave.
        /// </summary>
        [DisplayName("File"), MultipleFileUploadEditor(CopyToHistory = true, FilenameFormat = "|TenantId|/Path/~"), NotNull, BerkasFormatter]
        public string Path {
            get { return fields.Path[this]; }
            set { fields.Path[this] = value; }
        }

        /// <summary>
        /// IdJenisFile is required and is edited through a lookup of file types. InplaceAdd allows
        /// a new type to be added from within the editor.
        /// </summary>
        [DisplayName("Jenis"), NotNull, LookupEditor(typeof(JenisFilesLookup), InplaceAdd = true, DialogType = "SerenityInduk.ENotaris.JenisFiles"),
         JenisDokFormatter, LookupInclude]
        public Int32? IdJenisFile {
            get { return fields.IdJenisFile[this]; }
            set { fields.IdJenisFile[this] = value; }
        }

        [DisplayName("Catatan"), Size(255)]
        public string Catatan {
            get { return fields.Catatan[this]; }
            set { fields.Catatan[this] = value; }
        }

        /// <summary>
        /// FilesSaveHandler stores TglBuat and TglUpdate in UTC, and an update keeps TglBuat and
        /// BuatOleh from the stored row.
        /// </summary>
        [DisplayName("Tgl Buat")]
        public DateTime? TglBuat {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        [DisplayName("Tgl Update")]
        public DateTime? TglUpdate {
            get { return fields.TglUpdate[this]; }
            set { fields.TglUpdate[this] = value; }
        }

        [DisplayName("Buat Oleh")]
        public Int32? BuatOleh {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        [DisplayName("Update Oleh")]
        public Int32? UpdateOleh {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        public FilesRow() : base() {
        }

        public FilesRow(RowFields fields) : base(fields) {
        }

        /// <summary>
        /// Each field backs the property with the same name, so adding a column needs both a field
        /// here and a property above.
        /// </summary>
        public class RowFields : RowFieldsBase {
            public Int32Field Id;
            public Int32Field TenantId;
            public StringField NmFile;
            public Int32Field IdModul;
            public StringField NmMenu;
            public StringField Size;
            public StringField TypeData;
            public StringField Path;
            public Int32Field IdJenisFile;
            public StringField Catatan;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
        }
    }
}
