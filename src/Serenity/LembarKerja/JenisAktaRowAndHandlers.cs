/*
 * Maps a tenant-scoped table of deed kinds and serves it through list, retrieve, save and delete
 * handlers, each of which confines its query to the caller's tenant. The list, retrieve and save
 * handlers get the tenant from the user definition fetched through the injected user retriever.
 * The delete handler reads it with its own MySQL query against the users table. On save, the
 * handler also overwrites the tenant, the audit timestamps and the user ids before the base
 * handler writes the row.
 */
using MySql.Data.MySqlClient;
using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using SerenityInduk;
using System;
using System.ComponentModel;
using System.Linq;
using Serenity.Abstractions;
using Serenity.Klien;
using Serenity.Web;
using Serenity.Web.Modules.eNotaris;

namespace Serenity.LembarKerja
{
    /// <summary>
    /// Reads need the View permission, while changes are split between Modify and Delete; the
    /// lookup script is built by MultiTenantRowLookup with Permission "*".
    /// </summary>
    [ConnectionKey("eNotaris")]
    [Module("ENotaris")]
    [TableName("jenis_akta")]
    [DisplayName("Jenis Akta"), InstanceName("Jenis Akta")]

    [ReadPermission("Lembar Kerja:View")]
    [ModifyPermission("Lembar Kerja:Modify")]
    [DeletePermission("Lembar Kerja:Delete")]
    [LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(MultiTenantRowLookup<>))]
    public sealed class JenisAktaRow : Row<JenisAktaRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity marks the key as generated by the database, so it is left empty on create;
        /// IdProperty makes it the key that IIdRow exposes.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// No attribute guards this column; the save handler replaces whatever the request sends
        /// with the current user's tenant on both create and update.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId
        {
            get { return fields.TenantId[this]; }
            set { fields.TenantId[this] = value; }
        }

        /// <summary>
        /// Stored as an Int32 column but exposed as the enum.
        /// </summary>
        [DisplayName("Tipe Akta"), NotNull, LookupInclude, QuickFilter]
        public Web.Modules.eNotaris.MenuAktaEnum.MenuAktaEnum? TypeAkta
        {
            // The casts do not validate: a stored number with no matching enum member comes back
            // as that raw number in the enum type, and null stays null in both directions.
            get { return (Web.Modules.eNotaris.MenuAktaEnum.MenuAktaEnum?)fields.TypeAkta[this]; }
            set { fields.TypeAkta[this] = (Int32?)value; }
        }

        /// <summary>
        /// NameProperty makes this the display text that INameRow and lookups use; it is required
        /// and limited to 100 characters.
        /// </summary>
        [DisplayName("Nama Akta"), NotNull, Size(100), QuickSearch, NameProperty]
        public String NmAkta
        {
            get { return fields.NmAkta[this]; }
            set { fields.NmAkta[this] = value; }
        }

        
        /// <summary>
        /// Filled only on create, from the numeric identifier of the signed-in user.
        /// </summary>
        [DisplayName("Buat Oleh")]
        [UserFormatter]
        public Int32? BuatOleh
        {
            get { return fields.BuatOleh[this]; }
            set { fields.BuatOleh[this] = value; }
        }
        /// <summary>
        /// Set once on create, in UTC.
        /// </summary>
        [DisplayName("Tgl Buat")]
        [TglFormatter(WithTime = true)]
        public DateTime? TglBuat
        {
            get { return fields.TglBuat[this]; }
            set { fields.TglBuat[this] = value; }
        }
        /// <summary>
        /// Refreshed on every create and update, in UTC.
        /// </summary>
        [DisplayName("Tgl Update")]
        [TglFormatter(WithTime = true)]
        public DateTime? TglUpdate
        {
            get { return fields.TglUpdate[this]; }
            set { fields.TglUpdate[this] = value; }
        }
        /// <summary>
        /// Refreshed on every create and update, with the numeric identifier of the signed-in user.
        /// </summary>
        [DisplayName("Update Oleh")]
        [UserFormatter]
        public Int32? UpdateOleh
        {
            get { return fields.UpdateOleh[this]; }
            set { fields.UpdateOleh[this] = value; }
        }

        public JenisAktaRow()
          : base()
        {
        }

        public JenisAktaRow(RowFields fields)
          : base(fields)
        {
        }

        /// <summary>
        /// Each field here must keep the same name as its property above, because the property
        /// getters and setters index these field objects with the row.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public Int32Field TenantId;
            public Int32Field TypeAkta;
            public StringField NmAkta;
            public Int32Field BuatOleh;
            public DateTimeField TglBuat;
            public DateTimeField TglUpdate;
            public Int32Field UpdateOleh;

            public RowFields()
              : base()
            {
            }
        }
    }



    public class JenisAktaListHandler : ListRequestHandler<JenisAktaRow>, IJenisAktaListHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        /// <summary>
        /// Shortcut to the shared field set, so tenant filters can be written as field expressions.
        /// </summary>
        private static JenisAktaRow.RowFields fld { get { return JenisAktaRow.Fields; } }

        public JenisAktaListHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            // Fails at construction when no retriever is injected, rather than later inside a
            // request.
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        protected override void ApplyFilters(SqlQuery query)
        {
            // The base filters run first, and the tenant condition is then added with AND, so it
            // narrows whatever the request already asked for.
            base.ApplyFilters(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }

    public class JenisAktaRetrieveHandler : RetrieveRequestHandler<JenisAktaRow>, IJenisAktaRetrieveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        private static JenisAktaRow.RowFields fld { get { return JenisAktaRow.Fields; } }
        public JenisAktaRetrieveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        /// <summary>
        /// Restricting the retrieve query makes a row from another tenant behave as if its id did
        /// not exist.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(fld.TenantId == user.TenantId);
        }
    }

    public class JenisAktaSaveHandler : SaveRequestHandler<JenisAktaRow>, IJenisAktaSaveHandler
    {
        private IUserRetrieveService UserRetriever { get; }
        public JenisAktaSaveHandler(IRequestContext context, IUserRetrieveService userRetriever)
            : base(context)
        {
            UserRetriever = userRetriever ?? throw new ArgumentNullException(nameof(userRetriever));
        }
        /// <summary>
        /// Adds the same tenant condition to the query the base save handler builds, so it only
        /// reaches rows of the caller's tenant.
        /// </summary>
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);
            query.Where(JenisAktaRow.Fields.TenantId == user.TenantId);
        }
        protected override void BeforeSave()
        {
            // The base work runs first, so the assignments below have the last word on these
            // columns.
            base.BeforeSave();
            var user = User.GetUserDefinition<UserDefinition>(UserRetriever);

            // On create, both the creation and the update columns are stamped, so a new row starts
            // with matching pairs.
            if (IsCreate)
            {
               
                Row.TenantId = user.TenantId;
                // DateTime.Now.ToUniversalTime() is called twice, so TglBuat and TglUpdate can
                // differ by a few ticks.
                Row.TglBuat = DateTime.Now.ToUniversalTime();
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                // int.Parse throws if the user identifier is not a whole number, which aborts the
                // save.
                Row.BuatOleh = int.Parse(Context.User.GetIdentifier());
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }

            if (IsUpdate)
            {
                // TenantId is applied again on update, so any tenant value sent in the request is
                // replaced by the caller's own.
                Row.TenantId = user.TenantId;
                Row.TglUpdate = DateTime.Now.ToUniversalTime();
                Row.UpdateOleh = int.Parse(Context.User.GetIdentifier());
            }
        }
    }

    public class JenisAktaDeleteHandler : DeleteRequestHandler<JenisAktaRow>, IJenisAktaDeleteHandler
    {
        public JenisAktaDeleteHandler(IRequestContext context)
            : base(context)
        {
        }

        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            // Only rows whose TenantId equals the value read by GetTenantId can be deleted.
            query.Where(JenisAktaRow.Fields.TenantId == GetTenantId());
        }

        /// <summary>
        /// Opens its own connection with Cfg.KoneksiDefault instead of the request's connection,
        /// and reads TenantId for the caller's numeric id. If no users row matches, ExecuteScalar
        /// returns null and Convert.ToInt32 turns it into 0, so the filter becomes TenantId = 0. A
        /// NULL column value (DBNull) makes Convert.ToInt32 throw instead.
        /// </summary>
        private int GetTenantId()
        {
            using (MySqlConnection Koneksi = new MySqlConnection(Cfg.KoneksiDefault))
            {
                Koneksi.Open();
                MySqlCommand cmd = new MySqlCommand("select TenantId from users where UserId=@UserId", Koneksi);
                cmd.Parameters.AddWithValue("@UserId", int.Parse(Context.User.GetIdentifier()));
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }
    }
}
