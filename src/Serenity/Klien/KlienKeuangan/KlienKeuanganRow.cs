/*
 * Maps the klien_keuangan table on the eNotaris connection to a Serenity row for banks and leasing
 * firms. It holds the name, branch, cooperation agreement number and end date, and the marketing,
 * ADK and legal contacts. Attributes set permissions, display names, quick search and filters, and
 * the date and phone formatters. The form, columns and handlers all bind to these properties by
 * name. The save handler fills the audit columns and TenantId, and TenantId is the column the
 * list, retrieve, save and delete handlers filter on.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using MyRow = Serenity.Klien.KlienKeuangan.KlienKeuanganRow;

namespace Serenity.Klien.KlienKeuangan {
    [DisplayName(" Bank/Leasing"), InstanceName(" Bank/Leasing")]
    [ReadPermission("Klien:View")]
    [ModifyPermission("Klien:Modify")]
    [DeletePermission("Klien:Delete")]
    [ConnectionKey("eNotaris"), LookupScript("eNotaris.KlienKeuangan", Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    [Module("ENotaris"), TableName("klien_keuangan")]
    public sealed class KlienKeuanganRow : Row<KlienKeuanganRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity column assigned by the database. The descending default sort shows the latest
        /// records first.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, SortOrder(1, descending: true)]
        public Int32? Id
        {
            get => fields.Id[this];
            set => fields.Id[this] = value;
        }

        /// <summary>
        /// Updatable(false) stops an update from changing the creation time; the save handler sets
        /// it only on create.
        /// </summary>
        [DisplayName("Tgl Buat"), TglFormatter(WithTime = true), Updatable(false), QuickFilter]
        public DateTime? TglBuat
        {
            get => fields.TglBuat[this];
            set => fields.TglBuat[this] = value;
        }

        /// <summary>
        /// Holds a user id, which the UserRow lookup and the user formatter show as a user name.
        /// </summary>
        [DisplayName("Dibuat")]
        [LookupEditor(typeof(SerenityInduk.Administration.UserRow))]
        [UserFormatter]
        public Int32? BuatOleh
        {
            get => fields.BuatOleh[this];
            set => fields.BuatOleh[this] = value;
        }

        [DisplayName("Diupdate")]
        [LookupEditor(typeof(SerenityInduk.Administration.UserRow))]
        [UserFormatter]
        public Int32? UpdateOleh
        {
            get => fields.UpdateOleh[this];
            set => fields.UpdateOleh[this] = value;
        }

        /// <summary>
        /// Required, and mapped to the NamaLK column. It also forms the first part of DisplayLk.
        /// </summary>
        [DisplayName("Nama Lembaga Keuangan"), Column("NamaLK"), NotNull, Size(100), QuickSearch]
        public String NamaLk
        {
            get => fields.NamaLk[this];
            set => fields.NamaLk[this] = value;
        }

        /// <summary>
        /// As the name property, this is the text shown for a record in lookups and references. It
        /// is rebuilt on every save; for example, NamaLk "Bank A" and Cabang "Utama" give "Bank A
        /// cabang Utama".
        /// </summary>
        [DisplayName("Lembaga Keuangan"), Column("DisplayLK"), Size(100), NameProperty, QuickSearch]
        public String DisplayLk
        {
            get => fields.DisplayLk[this];
            set => fields.DisplayLk[this] = value;
        }

        [DisplayName("Cabang"), Size(100), QuickSearch, QuickFilter]
        public String Cabang
        {
            get => fields.Cabang[this];
            set => fields.Cabang[this] = value;
        }

        [DisplayName("No PKS"), Column("NomorPKS"), Size(100), QuickSearch]
        public String NomorPks
        {
            get => fields.NomorPks[this];
            set => fields.NomorPks[this] = value;
        }

        [DisplayName("Tgl Berakhir PKS"), TglFormatter, Size(100)]
        public DateTime? TglBerakhir
        {
            get => fields.TglBerakhir[this];
            set => fields.TglBerakhir[this] = value;
        }

        [DisplayName("Nama Markerting"), Size(100), QuickSearch]
        public String NmMarkerting
        {
            get => fields.NmMarkerting[this];
            set => fields.NmMarkerting[this] = value;
        }

        [DisplayName("No HP Markerting"), NoHpFormatter, QuickSearch]
        public String PhoneMarketing
        {
            get => fields.PhoneMarketing[this];
            set => fields.PhoneMarketing[this] = value;
        }

        [DisplayName("Nama ADK"), Column("NmADK"), Size(100), QuickSearch]
        public String NmAdk
        {
            get => fields.NmAdk[this];
            set => fields.NmAdk[this] = value;
        }

        /// <summary>
        /// Shares the "No HP" display name with PhoneLegal; the form's categories tell the two
        /// apart.
        /// </summary>
        [DisplayName("No HP"), Column("PhoneADK"), Size(100), QuickSearch, NoHpFormatter]
        public String PhoneAdk
        {
            get => fields.PhoneAdk[this];
            set => fields.PhoneAdk[this] = value;
        }

        [DisplayName("Tgl Update"), Column("TglUpdate"), Size(100), TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get => fields.TglUpdate[this];
            set => fields.TglUpdate[this] = value;
        }

        [DisplayName("Nama Legal"), Size(100)]
        public String NmLegal
        {
            get => fields.NmLegal[this];
            set => fields.NmLegal[this] = value;
        }

        [DisplayName("No HP"), Size(100), NoHpFormatter]
        public String PhoneLegal
        {
            get => fields.PhoneLegal[this];
            set => fields.PhoneLegal[this] = value;
        }

        /// <summary>
        /// The client's value is never kept: the save handler copies it from the current user on
        /// both create and update.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get => fields.TenantId[this];
            set => fields.TenantId[this] = value;
        }
        
        public KlienKeuanganRow()
            : base()
        {
        }

        public KlienKeuanganRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Each public field backs the property of the same name, and the base class binds them by
        /// name. A new column therefore needs both a field here and a property above.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public DateTimeField TglBuat;
            public Int32Field BuatOleh;
            public StringField NamaLk;
            public StringField Cabang;
            public DateTimeField TglUpdate;
            public StringField NomorPks;
            public DateTimeField TglBerakhir;
            public StringField NmMarkerting;
            public StringField PhoneMarketing;
            public StringField NmAdk;
            public StringField PhoneAdk;
            public StringField NmLegal;
            public StringField PhoneLegal;
            public StringField DisplayLk;
            public Int32Field UpdateOleh;
            public Int32Field TenantId;
        }
    }
}
