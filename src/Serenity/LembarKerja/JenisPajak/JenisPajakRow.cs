/*
 * Maps the jenis_pajak table on the eNotaris connection to a tenant-scoped Serenity row, and each
 * property reads and writes through its field object in RowFields. The list, retrieve, save and
 * delete handlers compare TenantId with the user's tenant. The save handler fills the creator,
 * updater and timestamp columns.
 */
namespace Serenity.LembarKerja.JenisPajak {
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Klien;
    using System;
    using System.ComponentModel;

    [ConnectionKey("eNotaris"), Module("JenisPajak"), TableName("jenis_pajak")]
    [DisplayName("Jenis Pajak"), InstanceName("Jenis Pajak")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class JenisPajakRow : Row<JenisPajakRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// This is the name property and the quick search field, limited to 100 characters. The
        /// grid and the form refer to it by this property name.
        /// </summary>
        [DisplayName("Nama Pajak"), Size(100), QuickSearch, NameProperty]
        public String NmPajak
        {
            get { return fields.NmPajak[this]; }
            set { fields.NmPajak[this] = value; }
        }

        [DisplayName("Dibuat ")]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        [DisplayName("Tgl Buat")]
        [Updatable(false), TglFormatter(WithTime = true)]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        [DisplayName("Tgl Update")]
        [TglFormatter(WithTime = true)]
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
        /// Not on the form. The save handler sets it from the user's tenant on both create and
        /// update, so a client cannot choose it.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        public JenisPajakRow()
            : base()
        {
        }

        public JenisPajakRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NmPajak;
            public Int32Field BuatOleh;

            public Int32Field UpdateOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field TenantId;
        }
    }
}
