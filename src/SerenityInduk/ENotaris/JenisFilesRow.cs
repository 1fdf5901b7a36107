/*
 * Maps the "jenis_files" table of file types, each owned by one tenant through TenantId;
 * FilesRow.IdJenisFile stores the id of one of these types. The Jenis handlers filter every load,
 * list and delete by that TenantId, and JenisFilesSaveHandler sets it on create and keeps it on
 * update.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System.ComponentModel;

namespace SerenityInduk.ENotaris {
    using System.ComponentModel;

    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("jenis_files")]
    [DisplayName("Jenis Files"), InstanceName("Jenis Files")]
    [ReadPermission("*")]
    [ModifyPermission("*")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class JenisFilesRow : Row<JenisFilesRow.RowFields>, IIdRow, INameRow, IEntityWithJoins {
        [DisplayName("Id Jenis File"), Identity, IdProperty]
        public int? IdJenisFile {
            get { return fields.IdJenisFile[this]; }
            set { fields.IdJenisFile[this] = value; }
        }

        /// <summary>
        /// NmJenis is the display name and the quick-search field. It carries no NotNull, so no
        /// null check is made on it here.
        /// </summary>
        [DisplayName("Nama Jenis"), Size(255), QuickSearch, NameProperty]
        public string NmJenis {
            get { return fields.NmJenis[this]; }
            set { fields.NmJenis[this] = value; }
        }

        [DisplayName("Tenant Id")]
        public int? TenantId {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        public JenisFilesRow() : base() {
        }

        public JenisFilesRow(RowFields fields) : base(fields) {
        }

        public class RowFields: RowFieldsBase {
            public Int32Field IdJenisFile;
            public StringField NmJenis;
            public Int32Field TenantId;
        }
    }
}
