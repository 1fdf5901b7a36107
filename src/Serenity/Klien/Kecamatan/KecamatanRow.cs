/*
 * Maps the kecamatan table on the eNotaris connection. Each row is keyed by an Id the caller
 * supplies and named by NamaKecamatan, which is used for quick search and display. A row stores
 * its Kab Kota and its province both as ids and as name columns. Reading, modifying and deleting
 * need the separate Klien:View, Klien:Modify and Klien:Delete permissions. The rows also feed the
 * eNotaris.Kecamatan lookup.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace Serenity.Klien.Kecamatan
{
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("kecamatan")]
    [DisplayName("Kecamatan"), InstanceName("Kecamatan")]
    [ReadPermission("Klien:View")]
    [ModifyPermission("Klien:Modify")]
    [DeletePermission("Klien:Delete")]
    [LookupScript("eNotaris.Kecamatan")]
    public sealed class KecamatanRow : Row<KecamatanRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// There is no Identity here, so the database does not generate the key; NotNull makes a
        /// save without an Id fail validation.
        /// </summary>
        [DisplayName("Id"), PrimaryKey, NotNull, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Nama Kecamatan"), Size(100), NotNull, QuickSearch, NameProperty]
        public String NamaKecamatan
        {
            get { return fields.NamaKecamatan[this]; }
            set { fields.NamaKecamatan[this] = value; }
        }

        /// <summary>
        /// NotNull makes NamaAlt required, so a save must supply it even when it repeats
        /// NamaKecamatan.
        /// </summary>
        [DisplayName("Nama Alt"), Size(200), NotNull]
        public String NamaAlt
        {
            get { return fields.NamaAlt[this]; }
            set { fields.NamaAlt[this] = value; }
        }

        /// <summary>
        /// This is a foreign key to KabkotaRow, and LookupInclude copies the value into the
        /// eNotaris.Kecamatan lookup entries.
        /// </summary>
        [DisplayName("Id Kab Kota"), NotNull, ForeignKey(typeof(Kabkota.KabkotaRow)), LookupInclude]
        public Int32? IdKabKota
        {
            get { return fields.IdKabKota[this]; }
            set { fields.IdKabKota[this] = value; }
        }

        /// <summary>
        /// NamaKabKota and NamaProvinsi are ordinary columns of this table, not expressions joined
        /// from Kabkota or Provinsi, so saves write them as given.
        /// </summary>
        [DisplayName("Nama Kab Kota"), Size(100)]
        public String NamaKabKota
        {
            get { return fields.NamaKabKota[this]; }
            set { fields.NamaKabKota[this] = value; }
        }

        /// <summary>
        /// IdProvinsi is required but has no ForeignKey attribute, so the mapping does not tie it
        /// to a province row.
        /// </summary>
        [DisplayName("Id Provinsi"), NotNull]
        public Int32? IdProvinsi
        {
            get { return fields.IdProvinsi[this]; }
            set { fields.IdProvinsi[this] = value; }
        }

        [DisplayName("Nama Provinsi"), Size(100)]
        public String NamaProvinsi
        {
            get { return fields.NamaProvinsi[this]; }
            set { fields.NamaProvinsi[this] = value; }
        }

        public KecamatanRow()
            : base()
        {
        }

        public KecamatanRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one field object per property, and the property accessors read and write their
        /// values through these fields.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NamaKecamatan;
            public StringField NamaAlt;
            public Int32Field IdKabKota;
            public StringField NamaKabKota;
            public Int32Field IdProvinsi;
            public StringField NamaProvinsi;
        }
    }
}
