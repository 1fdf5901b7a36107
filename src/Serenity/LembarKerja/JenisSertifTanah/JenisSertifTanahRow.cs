/*
 * Declares the row for the jenis_sertif_tanah table: an identity id, a searchable name,
 * creator/updater ids with timestamps, and the owning tenant. View, modify and delete access each
 * require a separate Lembar Kerja permission. A lookup script is published with permission "*" and
 * Expiration = -1, using the default lookup type.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.JenisSertifTanah
{
    /// <summary>
    /// Rows map to the jenis_sertif_tanah table on the eNotaris connection; every row carries a
    /// TenantId so handlers can scope each query to the caller's tenant.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("JenisSertifTanah"), TableName("jenis_sertif_tanah")]
    [DisplayName("Jenis Sertifikat"), InstanceName("Jenis Sertifikat")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1)]
    public sealed class JenisSertifTanahRow : Row<JenisSertifTanahRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database generates the value on insert; IdProperty makes it the key
        /// for retrieve, update and delete requests.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// This is the name property that lookups and INameRow display; QuickSearch makes it the
        /// grid search target, and it is limited to 100 characters.
        /// </summary>
        [DisplayName("Nama Sertifikat"), Size(100), QuickSearch, NameProperty]
        public String NmSertif
        {
            get { return fields.NmSertif[this]; }
            set { fields.NmSertif[this] = value; }
        }

        [DisplayName("Dibuat ")]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        /// <summary>
        /// Updatable(false) keeps TglBuat out of updates, so the UTC creation time written on
        /// create survives later saves.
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
        /// Set from the current user by the save handler on both create and update; every handler
        /// filters on it.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        public JenisSertifTanahRow()
            : base()
        {
        }

        public JenisSertifTanahRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Each property getter and setter indexes one of these field objects with the row instance
        /// to read or store its value.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NmSertif;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field TenantId;
        }
    }
}
