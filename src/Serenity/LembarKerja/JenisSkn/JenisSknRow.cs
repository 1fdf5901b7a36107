/*
 * Maps the jenis_skn table on the eNotaris connection. The row holds an identity Id, the name
 * NmSkn, creator and updater ids with timestamps, and a TenantId. Read, modify and delete each
 * need their own Lembar Kerja permission. The lookup script is built with MultiTenantRowLookup,
 * using Permission "*" and Expiration -1.
 */
namespace Serenity.LembarKerja.JenisSkn
{
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ConnectionKey("eNotaris"), Module("JenisSkn"), TableName("jenis_skn"), DisplayName("Jenis Skn"), InstanceName("Jenis Skn")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class JenisSknRow : Row<JenisSknRow.RowFields>, IIdRow, IEntityWithJoins, INameRow
    {
        /// <summary>
        /// Identity means the database generates the value on insert. IdProperty makes Id the key
        /// that IIdRow exposes.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Capped at 100 characters. NameProperty makes this the display text for INameRow and
        /// lookups, and QuickSearch makes it searchable from the grid's search box.
        /// </summary>
        [DisplayName("Nama Surat Keluar"), Size(100), QuickSearch, NameProperty]
        public String NmSkn
        {
            get { return fields.NmSkn[this]; }
            set { fields.NmSkn[this] = value; }
        }

        /// <summary>
        /// JenisSknSaveHandler sets this from the creating user's numeric identifier.
        /// </summary>
        [DisplayName("Dibuat ")]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        /// <summary>
        /// Updatable(false) keeps this column out of UPDATE statements, so the creation time
        /// survives later saves.
        /// </summary>
        [DisplayName("Tgl Buat"), Updatable(false), TglFormatter(WithTime = true)]        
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

        [DisplayName("Diupdate ")]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        /// <summary>
        /// JenisSknSaveHandler overwrites this from the current user on every save, and the list,
        /// retrieve and delete handlers filter on it.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        public JenisSknRow()
            : base()
        {
        }

        public JenisSknRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one typed field object per property. Each accessor reads or writes the row's value
        /// through these, as in fields.Id[this].
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NmSkn;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field TenantId;
        }
    }
}
