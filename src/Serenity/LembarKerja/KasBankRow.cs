/*
 * Maps the kas_bank table of the eNotaris connection to a Serenity row for cash and bank accounts.
 * Each property reads and writes its value through a field object in RowFields, indexed by the row
 * instance. Reading, modifying and deleting each need a separate Keuangan permission. Rows carry a
 * TenantId that every handler uses to keep tenants apart, and the save handler fills the audit
 * columns, the zero balances and DisplayNm.
 */
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using SerenityInduk.Administration;
using Serenity.ComponentModel;

namespace Serenity.LembarKerja
{
    [ConnectionKey("eNotaris"), Module("ENotaris"), TableName("kas_bank")]
    [DisplayName("Kas Bank"), InstanceName("Kas Bank")]
    [ReadPermission("Keuangan:View")]
    [ModifyPermission("Keuangan:Modify")]
    [DeletePermission("Keuangan:Delete")]
    [LookupScript(Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class KasBankRow : Row<KasBankRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The database generates this identity column. The grid sorts on it first, and the true
        /// flag of SortOrder makes that sort descending.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty, LookupInclude, SortOrder(1, true)]
        public int? Id
        {
            get => fields.Id[this];
            set => fields.Id[this] = value;
        }

        /// <summary>
        /// The save handler composes this from the account details instead of taking it as typed
        /// input. As the name and quick-search property, it is what lookups and searches show.
        /// </summary>
        [DisplayName("Nama Bank/Kas"), Size(100), QuickSearch, NameProperty, LookupInclude]
        public string DisplayNm
        {
            get => fields.DisplayNm[this];
            set => fields.DisplayNm[this] = value;
        }

        [DisplayName("Jenis Pembayaran"), QuickFilter, NotNull]
        public Web.Modules.eNotaris.JenisKasBankEnum.JenisKasBankEnum? JenisBank
        {
            // The column holds a plain integer, so the enum is cast to and from int? on every
            // access.
            get => (Web.Modules.eNotaris.JenisKasBankEnum.JenisKasBankEnum?)Fields.JenisBank[this];
            set => Fields.JenisBank[this] = (int?)value;
        }

        /// <summary>
        /// This is the required account name the user enters, and the save handler builds DisplayNm
        /// from it.
        /// </summary>
        [DisplayName("Nama Bank/Kas"), Size(100), NotNull, LookupInclude]
        public string NmAkun
        {
            get => fields.NmAkun[this];
            set => fields.NmAkun[this] = value;
        }

        [DisplayName("Atas Nama"), Size(100), LookupInclude]
        public string AtasNm
        {
            get => fields.AtasNm[this];
            set => fields.AtasNm[this] = value;
        }

        [DisplayName("No Rek"), Size(100), LookupInclude]
        public string NoRek
        {
            get => fields.NoRek[this];
            set => fields.NoRek[this] = value;
        }

        [DisplayName("Cabang"), Size(100)]
        public string Cabang
        {
            get => fields.Cabang[this];
            set => fields.Cabang[this] = value;
        }

        /// <summary>
        /// The amounts are stored as text of up to 100 characters but shown with a currency
        /// formatter. The save handler sets all three to "0" on create.
        /// </summary>
        [DisplayName("Pemasukkan"), Size(100), CurrencyFormatter1, LookupInclude]
        public string Pemasukkan
        {
            get => fields.Pemasukkan[this];
            set => fields.Pemasukkan[this] = value;
        }

        [DisplayName("Pengeluaran"), Size(100), CurrencyFormatter1, LookupInclude]
        public string Pengeluaran
        {
            get => fields.Pengeluaran[this];
            set => fields.Pengeluaran[this] = value;
        }

        [DisplayName("Saldo"), Size(100), CurrencyFormatter1, LookupInclude]
        public string Saldo
        {
            get => fields.Saldo[this];
            set => fields.Saldo[this] = value;
        }

        /// <summary>
        /// Holds the creator's user id, which the save handler parses from the request user's
        /// identifier.
        /// </summary>
        [DisplayName("Dibuat")]
        public int? BuatOleh
        {
            get => fields.BuatOleh[this];
            set => fields.BuatOleh[this] = value;
        }

        [DisplayName("Diupdate ")]
        public int? UpdateOleh
        {
            get => fields.UpdateOleh[this];
            set => fields.UpdateOleh[this] = value;
        }

        /// <summary>
        /// Holds the creation time in UTC, set once on create. Updatable(false) keeps it out of
        /// updates.
        /// </summary>
        [DisplayName("Tgl Buat"), Updatable(false), Serenity.Klien.TglFormatter(WithTime = true)]
        public DateTime? TglBuat
        {
            get => fields.TglBuat[this];
            set => fields.TglBuat[this] = value;
        }

        [DisplayName("Tgl Update"), Serenity.Klien.TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get => fields.TglUpdate[this];
            set => fields.TglUpdate[this] = value;
        }

        /// <summary>
        /// Identifies the owning tenant. It is copied from the user definition on save and checked
        /// by every handler's query.
        /// </summary>
        [DisplayName("Tenant Id")]
        public int? TenantId
        {
            get => fields.TenantId[this];
            set => fields.TenantId[this] = value;
        }
        public KasBankRow()
            : base()
        {
        }

        public KasBankRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Serenity binds each public field here to the column with the same name.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField DisplayNm;
            public Int32Field JenisBank;
            public StringField NmAkun;
            public StringField AtasNm;
            public StringField NoRek;
            public StringField Cabang;
            public StringField Pemasukkan;
            public StringField Pengeluaran;
            public StringField Saldo;
            public Int32Field BuatOleh;
            public Int32Field UpdateOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field TenantId;
        }
    }
}
