/*
 * Maps the klien_perusahaan table on the eNotaris connection to a Serenity row. It sets
 * permissions, the lookup script and per-field UI metadata. Every property reads and writes
 * through its RowFields entry, and the columns, form and handlers all refer to those fields.
 * TenantId is never edited directly: the save handler sets it, and every query filters on it.
 */
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using System;
using System.ComponentModel;
using Serenity.ComponentModel;
using SerenityInduk;
using SerenityInduk.Administration;
using Serenity.Abstractions;
using Serenity.Web.Modules.eNotaris.JenisLembagaEnum;

namespace Serenity.Klien.KlienPerusahaan
{
    /// <summary>
    /// The connection key must match a configured connection string, and the table name must match
    /// the database table.
    /// </summary>
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("klien_perusahaan")]
    [DisplayName(" Perusahaan"), InstanceName(" Perusahaan")]
    [ReadPermission("Klien:View")]
    [ModifyPermission("Klien:Modify")]
    [DeletePermission("Klien:Delete")]
    [LookupScript("eNotaris.KlienPerusahaan", Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class KlienPerusahaanRow : Row<KlienPerusahaanRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database generates the value. IdProperty makes this the key for
        /// IIdRow and the retrieve and delete requests.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, QuickSearch, SortOrder(1, true)]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// The value is stored as an int and exposed as JenisLembagaEnum?. null maps to null both
        /// ways, and any stored int casts without validation. LookupInclude sends the value to the
        /// client lookup.
        /// </summary>
        [DisplayName("Jenis Lembaga"), Size(100), QuickFilter, LookupInclude(), QuickSearch]
        public JenisLembagaEnum? JenisLembaga
        {
            get { return (JenisLembagaEnum?)fields.JenisLembaga[this]; }
            set { fields.JenisLembaga[this] = (int?)value; }
        }

        /// <summary>
        /// NameProperty makes this the INameRow display text used in lookups and dialog titles.
        /// NotNull makes it required on save.
        /// </summary>
        [DisplayName("Lembaga"), Size(100), NotNull, QuickSearch, NameProperty]
        public String NmLembaga
        {
            get { return fields.NmLembaga[this]; }
            set { fields.NmLembaga[this] = value; }
        }

      

        /// <summary>
        /// The email formatter and editor apply to both the grid and the form.
        /// </summary>
        [DisplayName("Email"), Size(100), QuickSearch, EmailFormatter, EmailAddressEditor]
        public String Email
        {
            get { return fields.Email[this]; }
            set { fields.Email[this] = value; }
        }




        [DisplayName("Telp Kantor"), Size(100), QuickSearch, NoHpFormatter]
        public String NoTelp
        {
            get { return fields.NoTelp[this]; }
            set { fields.NoTelp[this] = value; }
        }

        /// <summary>
        /// The Hint text here is the one shown in the form's help popover.
        /// </summary>
        [DisplayName("Nama PIC"), Size(100), Hint("Nama Person In Charge (Nama Penanggung Jawab)"), QuickSearch]
        public String PersonInChange
        {
            get { return fields.PersonInChange[this]; }
            set { fields.PersonInChange[this] = value; }
        }

        [DisplayName("Telp PIC"), Size(100), QuickSearch, NoHpFormatter]
        public String MobilePhone
        {
            get { return fields.MobilePhone[this]; }
            set { fields.MobilePhone[this] = value; }
        }

     

    







        #region Field Lainnya
        /// <summary>
        /// TglBuat is a quick filter in the grid. The save handler stamps it in UTC on create.
        /// </summary>
        [DisplayName("Tgl Buat"), QuickFilter, TglFormatter(WithTime = true)]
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

        /// <summary>
        /// Stores a user Id. The lookup editor and formatter read it as a UserRow.
        /// </summary>
        [DisplayName("Dibuat "), LookupEditor(typeof(UserRow)), UserFormatter()]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }

        [DisplayName("Diupdate"), LookupEditor(typeof(UserRow)), UserFormatter()]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        /// <summary>
        /// Carries no UI attributes, so the save handler alone fills it. The list, retrieve, save
        /// and delete queries all filter on it.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        #endregion

        /// <summary>
        /// The fields-taking constructor lets the framework build rows over a given RowFields
        /// instance.
        /// </summary>
        public KlienPerusahaanRow() : base() { }
        public KlienPerusahaanRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Each field name must match its property, and the indexer fields.X[this] reads or writes
        /// that row's stored value.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field JenisLembaga;
            public StringField NmLembaga;
            public StringField Email;
            public StringField NoTelp;
            public StringField PersonInChange;
            public StringField MobilePhone;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;

           
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
            public Int32Field TenantId;
        }
    }

}
