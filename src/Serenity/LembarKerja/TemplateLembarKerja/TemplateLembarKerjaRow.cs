/*
 * Maps the template_lembar_kerja table on the eNotaris connection: a named template with eight
 * yes/no flags and an owning tenant. Each flag is exposed as a nullable yaTidakEnum but stored in
 * an Int16 field, so every getter and setter casts between the two. The save, list, retrieve and
 * delete handlers all key on TenantId to keep tenants apart, and the save handler fills it in on
 * create. NamaTemplate is the display name and Id the key that lookups use.
 */
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace Serenity.LembarKerja.TemplateLembarKerja
{
    /// <summary>
    /// The lookup script is built by MultiTenantRowLookup, and the fields marked LookupInclude are
    /// sent with it, so the flags are available on the client alongside Id and NamaTemplate.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("template_lembar_kerja")]
    [DisplayName("Template Lembar Kerja"), InstanceName("Template Lembar Kerja")]
    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]

    public sealed class TemplateLembarKerjaRow : Row<TemplateLembarKerjaRow.RowFields>,
            IIdRow
    {
        /// <summary>
        /// This is the database-generated key, and also the IdProperty required by IIdRow.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        [DisplayName("Nama Template"), NotNull, NameProperty]
        public String NamaTemplate
        {
            get { return fields.NamaTemplate[this]; }
            set { fields.NamaTemplate[this] = value; }
        }

        /// <summary>
        /// Column pins the database name AktaPPAT, which differs from the property name. The setter
        /// casts the enum to Int16?, so null stays null and each enum member is stored as its
        /// underlying number.
        /// </summary>
        [NotNull, LookupInclude,DisplayName("Akta PPAT"), Column("AktaPPAT")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? AktaPpat
        {
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.AktaPpat[this];}
            set { fields.AktaPpat[this] = (Int16?)value; }
        }

        [NotNull, LookupInclude, DisplayName("Proses Lainnya")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? ProsesLainnya
        {
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.ProsesLainnya[this];}
            set { fields.ProsesLainnya[this] = (Int16?)value; }
        }

        [NotNull, LookupInclude, DisplayName("Legalisasi")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? Legalisasi
        {
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.Legalisasi[this];}
            set { fields.Legalisasi[this] = (Int16?)value; }
        }

        [NotNull, LookupInclude, DisplayName("Akta Notaris")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? AktaNotaris
        {
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.AktaNotaris[this];}
            set { fields.AktaNotaris[this] = (Int16?)value; }
        }

        [NotNull, LookupInclude, DisplayName("Akta Notaris Lain")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? AktaNotarisLain
        {
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.AktaNotarisLain[this];}
            set { fields.AktaNotarisLain[this] = (Int16?)value; }
        }

        [NotNull, LookupInclude, DisplayName("Pajak Titipan")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? PajakTititpan
        {
            // The property keeps the spelling PajakTititpan, and it must match its field of the
            // same name in RowFields.
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.PajakTititpan[this];}
            set { fields.PajakTititpan[this] = (Int16?)value; }
        }

        [NotNull, LookupInclude, DisplayName("Waarmerking")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? Waarmerking
        {
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.Waarmerking[this];}
            set { fields.Waarmerking[this] = (Int16?)value; }
        }

        /// <summary>
        /// The property, display name and column all differ here, and Column points the property at
        /// AktaPPATWilayah.
        /// </summary>
        [NotNull, LookupInclude, DisplayName("Akta PPAT Luar Wilayah"), Column("AktaPPATWilayah")]
        public Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum? AktaPpatWilayah
        {
            get { return (Web.Modules.eNotaris.yaTidakEnum.yaTidakEnum?)fields.AktaPpatWilayah[this];}
            set { fields.AktaPpatWilayah[this] = (Int16?)value;}
        }

        /// <summary>
        /// Unlike the flags this field is not NotNull, so a client may omit it; the save handler
        /// sets it from the user on insert.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        public TemplateLembarKerjaRow() : base()
        {
        }

        public TemplateLembarKerjaRow(RowFields fields) : base(fields)
        {
        }

        /// <summary>
        /// The field types set the stored types: the flags are Int16Field, which is why the enum
        /// properties cast, while Id and TenantId are Int32Field.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NamaTemplate;
            public Int16Field AktaPpat;
            public Int16Field ProsesLainnya;
            public Int16Field Legalisasi;
            public Int16Field AktaNotaris;
            public Int16Field AktaNotarisLain;
            public Int16Field PajakTititpan;
            public Int16Field Waarmerking;
            public Int16Field AktaPpatWilayah;
            public Int32Field TenantId;

        }
    }


}
