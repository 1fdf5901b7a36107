/*
 * Maps the users table in the Default connection. It holds the identity UserId, Username as the
 * name, display and contact fields, the password hash and salt, a required TenantId, and a Status
 * stored as a 16-bit number but exposed as StatusUserEnum. Reading and writing need
 * Administration:General, while the lookup script is open to any signed-in user.
 */
namespace SerenityInduk.Administration
{
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using SerenityInduk.Web.Modules.Administration.Tenant.StatusUserEnum;
    using System;
    using System.ComponentModel;

    [ConnectionKey("Default"), Module("Administration"), TableName("users")]
    [DisplayName("Pengguna"), InstanceName("Pengguna")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    [LookupScript(Permission = "?")]
    public sealed class UserRow : Row<UserRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("User Id"), Identity, IdProperty]
        public Int32? UserId { get { return fields.UserId[this]; } set { fields.UserId[this] = value; } }

        /// <summary>
        /// Username is NotNull, searchable, and the name shown in lookups. UserRetrieveService can
        /// also load a user by it.
        /// </summary>
        [DisplayName("Username"), Size(100), NotNull, QuickSearch, NameProperty]
        public String Username { get { return fields.Username[this]; } set { fields.Username[this] = value; } }

        [DisplayName("Nama"), Size(100), QuickSearch]
        public String DisplayName { get { return fields.DisplayName[this]; } set { fields.DisplayName[this] = value; } }

        [DisplayName("Email"), Size(100)]
        public String Email { get { return fields.Email[this]; } set { fields.Email[this] = value; } }

        /// <summary>
        /// The hash and the salt are stored as text of up to 200 and 100 characters. This row only
        /// carries them.
        /// </summary>
        [DisplayName("Password Hash"), Size(200)]
        public String PasswordHash { get { return fields.PasswordHash[this]; } set { fields.PasswordHash[this] = value; } }

        [DisplayName("Password Salt"), Size(100)]
        public String PasswordSalt { get { return fields.PasswordSalt[this]; } set { fields.PasswordSalt[this] = value; } }

        /// <summary>
        /// NotNull makes TenantId required on save. UserRetrieveService copies it into the
        /// UserDefinition that the tenant-scoped handlers filter by.
        /// </summary>
        [DisplayName("Tenant Id"), NotNull]
        public Int32? TenantId { get { return fields.TenantId[this]; } set { fields.TenantId[this] = value; } }

        /// <summary>
        /// The property casts between StatusUserEnum and short, so a stored number reads back even
        /// when no enum member matches it.
        /// </summary>
        [DisplayName("Status"), NotNull]
        public StatusUserEnum? Status { get { return (StatusUserEnum?)fields.Status[this]; } set { fields.Status[this] = (short?)value; } }

        public UserRow()
            : base()
        {
        }

        public UserRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Status is an Int16Field because the property converts its value to and from short.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field UserId;
            public StringField Username;
            public StringField DisplayName;
            public StringField Email;
            public StringField PasswordHash;
            public StringField PasswordSalt;
            public Int32Field TenantId;
            public Int16Field Status;
        }
    }
}
