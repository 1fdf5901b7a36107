/*
 * Maps the partner table in the eNotaris connection to a Serenity row. Its field attributes drive
 * search, formatting, editors, permissions and a lookup script. Area is a foreign key into kabkota
 * and also the anchor of the jProvinsi left join, from which the read-only Provinsi text is
 * pulled. The audit fields and TenantId carry no logic here; the save handler fills them.
 */
namespace Serenity.Partner
{
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using Serenity.Klien;
    using Serenity.Security;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;

    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("partner")]
    [DisplayName("Partner Notaris PPAT"), InstanceName("Partner")]
    [ReadPermission("Partner:View")]
    [ModifyPermission("Partner:Modify")]
    [DeletePermission("Partner:Delete")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class PartnerRow : Row<PartnerRow.RowFields>, IIdRow, INameRow, IEntityWithJoins
    {
        /// <summary>
        /// An identity column, so the database assigns it on insert, and the grid sorts on it
        /// descending by default.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, SortOrder(1, true)]
        public Int32? Id { get { return fields.Id[this]; } set { fields.Id[this] = value; } }

        /// <summary>
        /// Required and searchable. The form edits this field, while DisplayNm is the one shown as
        /// the row name.
        /// </summary>
        [DisplayName("Nama "), Size(100), QuickSearch, NotNull]
        public String NmLengkap { get { return fields.NmLengkap[this]; } set { fields.NmLengkap[this] = value; } }

        [DisplayName("Nama"), Size(100), NameProperty]
        public String DisplayNm { get { return fields.DisplayNm[this]; } set { fields.DisplayNm[this] = value; } }

        /// <summary>
        /// Stored in column Area and matched against kabkota.Kode. The same join, aliased
        /// jProvinsi, feeds Provinsi below, and the editor picks values from the Kabkota lookup.
        /// </summary>
        [DisplayName("Area"), Column("Area"), ForeignKey("kabkota", "Kode"), LookupEditor(typeof(Klien.Kabkota.KabkotaRow), DialogType = "Serenity.Partner.ProvinsiRow")]
        [LeftJoin("jProvinsi")]
        public Int32? Area { get { return fields.Area[this]; } set { fields.Area[this] = value; } }

        /// <summary>
        /// Not a table column: it is read as the KabKota text of the joined row and selected only
        /// when a query asks for list-level fields or more.
        /// </summary>
        [DisplayName("Area"), Expression("jProvinsi.[KabKota]"), MinSelectLevel(SelectLevel.List)]
        public String Provinsi { get { return fields.Provinsi[this]; } set { fields.Provinsi[this] = value; } }

        [DisplayName("No. SK. PPAT"), Column("NoPPAT"), Size(100), QuickSearch]
        public String NoPpat { get { return fields.NoPpat[this]; } set { fields.NoPpat[this] = value; } }

        [DisplayName("No Telp"), Size(100), QuickSearch, NoHpFormatter, NotNull]
        public String NoTelp { get { return fields.NoTelp[this]; } set { fields.NoTelp[this] = value; } }

        [DisplayName("Alamat"), Size(100), QuickSearch]
        public String Alamat { get { return fields.Alamat[this]; } set { fields.Alamat[this] = value; } }

        [DisplayName("Nama PIC"), Column("NmPIC"), Size(100), QuickSearch]
        public String NmPic { get { return fields.NmPic[this]; } set { fields.NmPic[this] = value; } }

        [DisplayName("No Telp PIC"), Column("NoPIC"), Size(100), QuickSearch, NoHpFormatter]
        public String NoPic { get { return fields.NoPic[this]; } set { fields.NoPic[this] = value; } }

        [DisplayName("Keterangan"), Size(100)]
        public String Ket { get { return fields.Ket[this]; } set { fields.Ket[this] = value; } }

        /// <summary>
        /// Excluded from updates, so the value set at create stays fixed afterwards.
        /// </summary>
        [DisplayName("Tgl Buat"), Size(100), TglFormatter(WithTime = true), Updatable(false), QuickFilter]
        public DateTime? TglBuat { get { return fields.TglBuat[this]; } set { fields.TglBuat[this] = value; } }

        [DisplayName("Tgl Update"), Size(100), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate { get { return fields.TglUpdate[this]; } set { fields.TglUpdate[this] = value; } }

        /// <summary>
        /// Included in the lookup script data, as well as being required and searchable.
        /// </summary>
        [DisplayName("Email"), Size(100), EmailAddressEditor]
        [EmailFormatter]
        [LookupInclude, QuickSearch, NotNull]
        public String Email { get { return fields.Email[this]; } set { fields.Email[this] = value; } }

        /// <summary>
        /// Holds a user id, which is shown through the user formatter and edited with the user
        /// lookup.
        /// </summary>
        [DisplayName("Dibuat "), Size(100), LookupEditor(typeof(SerenityInduk.Administration.UserRow))]
        [UserFormatter]
        public Int32? BuatOleh { get { return fields.BuatOleh[this]; } set { fields.BuatOleh[this] = value; } }

        [DisplayName("Diupdate"), LookupEditor(typeof(SerenityInduk.Administration.UserRow))]
        [UserFormatter]
        public Int32? UpdateOleh { get { return fields.UpdateOleh[this]; } set { fields.UpdateOleh[this] = value; } }
        /// <summary>
        /// Has no mapping attributes beyond its display name. The save handler sets it from the
        /// user, and every handler filters or checks on it.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId { get { return fields.TenantId[this]; } set { fields.TenantId[this] = value; } }

        public PartnerRow()
            : base()
        {
        }

        public PartnerRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one field object per mapped property, and the properties read and write their
        /// values through these entries.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField NmLengkap;
            public Int32Field Area;
            public StringField Provinsi;
            public StringField NoPpat;
            public StringField NoTelp;
            public StringField Alamat;
            public StringField NmPic;
            public StringField NoPic;
            public StringField Ket;
            public StringField DisplayNm;
            public StringField Email;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
            public Int32Field TenantId;

        }
    }
}
