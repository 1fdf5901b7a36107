/*
 * Maps the roles table in the Default connection to a row keyed by the identity RoleId and named
 * by RoleName, with an optional TenantId. It sets no read or modify permission. Its lookup script
 * uses "?", which PermissionService grants to any signed-in user.
 */
namespace SerenityInduk.Administration
{
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Data.Mapping;
    using System;
    using System.ComponentModel;

    [ConnectionKey("Default"), Module("Administration"), TableName("roles")]
    [DisplayName("Role"), InstanceName("Role")]
    [LookupScript(Permission = "?")]
    public sealed class RoleRow : Row<RoleRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Role Id"), Identity, IdProperty]
        public Int32? RoleId { get { return fields.RoleId[this]; } set { fields.RoleId[this] = value; } }

        [DisplayName("Nama Role"), Size(100), NotNull, QuickSearch, NameProperty]
        public String RoleName { get { return fields.RoleName[this]; } set { fields.RoleName[this] = value; } }

        /// <summary>
        /// TenantId has no NotNull, so a role may be saved without a tenant.
        /// </summary>
        [DisplayName("Tenant Id")]
        public Int32? TenantId { get { return fields.TenantId[this]; } set { fields.TenantId[this] = value; } }

        public RoleRow()
            : base()
        {
        }

        public RoleRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// The field names match the property names, which is how the row ties each property to its
        /// field.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int32Field RoleId;
            public StringField RoleName;
            public Int32Field TenantId;
        }
    }
}
