/*
 * Maps the kabkota table on the eNotaris connection to a Serenity row. Kode is the identity id,
 * KabKota is the quick-searchable display name, and KodeProvinsi is a foreign key to ProvinsiRow.
 * Both reading and modifying need Administration:General. The row is published as the
 * eNotaris.Kabkota lookup, which also carries KodeProvinsi.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace Serenity.Klien.Kabkota
{
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("kabkota")]
    [DisplayName("Kabkota"), InstanceName("Kabkota")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript("eNotaris.Kabkota")]
    public sealed class KabkotaRow : Row<KabkotaRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns Kode on insert, so a create request does not need to
        /// supply it.
        /// </summary>
        [DisplayName("Kode"), Identity, IdProperty]
        public Int32? Kode
        {
            get { return fields.Kode[this]; }
            set { fields.Kode[this] = value; }
        }

        [DisplayName("Kab Kota"), Size(100), QuickSearch, NameProperty]
        public String KabKota
        {
            get { return fields.KabKota[this]; }
            set { fields.KabKota[this] = value; }
        }

        /// <summary>
        /// LookupInclude adds this value to the lookup entries next to the id and name.
        /// </summary>
        [DisplayName("Kode Provinsi"), ForeignKey(typeof(Provinsi.ProvinsiRow)), LookupInclude]
        public Int32? KodeProvinsi
        {
            get { return fields.KodeProvinsi[this]; }
            set { fields.KodeProvinsi[this] = value; }
        }

        public KabkotaRow()
            : base()
        {
        }

        public KabkotaRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one field object per property, and each property getter and setter reads and
        /// writes its value through these fields.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Kode;
            public StringField KabKota;
            public Int32Field KodeProvinsi;
        }
    }
}
