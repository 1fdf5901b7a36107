/*
 * Maps the jenis_dokumen_lk table on the eNotaris connection to a Serenity row. Each property
 * reads and writes its value through the matching field object in RowFields. The class attributes
 * set the read, modify and delete permissions that the services check, and publish the rows as a
 * lookup script.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Klien;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.JenisDokumen
{
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("jenis_dokumen_lk")]
    [DisplayName("Jenis Dokumen Lk"), InstanceName("Jenis Dokumen Lk")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1)]
    public sealed class JenisDokumenLkRow : Row<JenisDokumenLkRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// As the name property, this column supplies the text shown for a row in lookups and
        /// editors. Quick search searches it, and values are limited to 100 characters.
        /// </summary>
        [DisplayName("Nama"), Size(100), QuickSearch, NameProperty]
        public String NmDok
        {
            get { return fields.NmDok[this]; }
            set { fields.NmDok[this] = value; }
        }

        [DisplayName("Dibuat Oleh")]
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

        public JenisDokumenLkRow()
            : base()
        {
        }

        public JenisDokumenLkRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NmDok;
            public Int32Field BuatOleh;

            public Int32Field UpdateOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
        }
    }
}
