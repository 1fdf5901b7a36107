/*
 * Maps the jenis_proses table on the eNotaris connection to a row with a name, audit fields and a
 * TenantId, and publishes a lookup script built by MultiTenantRowLookup. Reads, modifications and
 * deletes each require their own Lembar Kerja permission, and the request handlers fill TenantId
 * and the audit fields on save.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.JenisProses
{
    [ConnectionKey("eNotaris"), Module("JenisProses"), TableName("jenis_proses")]
    [DisplayName("Jenis Proses Lainnya"), InstanceName("Jenis Proses Lainnya")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class JenisProsesRow : Row<JenisProsesRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the value is generated by the database on insert rather than supplied by
        /// the client.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NameProperty makes NmProses the display text for lookups and INameRow, QuickSearch
        /// includes it in grid quick search, and Size(100) caps its length.
        /// </summary>
        [DisplayName("Nama Proses"), Size(100), QuickSearch, NameProperty]
        public String NmProses
        {
            get { return fields.NmProses[this]; }
            set { fields.NmProses[this] = value; }
        }

        [DisplayName("Dibuat ")]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        /// <summary>
        /// Updatable(false) excludes TglBuat from updates, so the creation time set on create stays
        /// fixed.
        /// </summary>
        [DisplayName("Tgl Buat"), Klien.TglFormatter(WithTime = true), Updatable(false)]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }

        [DisplayName("Tgl Update"), Klien.TglFormatter(WithTime = true)]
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
        /// Filled from the caller's user by the save handler and used by every handler as a query
        /// filter.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        public JenisProsesRow()
            : base()
        {
        }

        public JenisProsesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Field objects indexed by a row instance; each property above reads and writes its value
        /// through the matching field.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NmProses;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field TenantId;
        }
    }
}
