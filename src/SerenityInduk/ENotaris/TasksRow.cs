/*
 * Maps the tasks table on the eNotaris connection to a Serenity row. Each property reads and
 * writes its value through the matching field object in RowFields, indexed by this row instance.
 * Id is an identity column, and Nama is the name property and takes part in quick search. UserId,
 * Status, TglBuat and TenantId are filled on the server by TasksSaveHandler when a task is
 * created. UserId and TenantId are then kept unchanged on update. Reading is gated by Task:View
 * and every change by Task:Modify. The lookup script uses the MultiTenantRowLookup type given in
 * the attribute.
 */
using Serenity.Abstractions;

namespace SerenityInduk.ENotaris;

using FluentMigrator;
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

[DisplayName("Tasks"), InstanceName("Tasks")]
[ReadPermission("Task:View")]
[ModifyPermission("Task:Modify")]
[TableName("tasks")]
[LookupScript(Permission = "*", Expiration = -1, LookupType = typeof(Serenity.MultiTenantRowLookup<>))]
[ConnectionKey("eNotaris"), Module("ENotaris")]
public sealed class TasksRow : Row<TasksRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty]
    public int? Id
    {
        // Writing Id is normally left to the database, because the column is marked Identity.
        get { return fields.Id[this]; }
        set { fields.Id[this] = value; }
    }

    [DisplayName("Nama"), Size(255), QuickSearch, NameProperty]
    public String? Nama
    {
        get { return fields.Nama[this]; }
        set { fields.Nama[this] = value; }
    }

    [DisplayName("Tgl Buat")]
    public DateTime? TglBuat
    {
        get { return fields.TglBuat[this]; }
        set { fields.TglBuat[this] = value; }
    }

    [DisplayName("User Id")]
    public int? UserId
    {
        get { return fields.UserId[this]; }
        set { fields.UserId[this] = value; }
    }

    [DisplayName("Status")]
    public int? Status
    {
        // The save handler sets Status to 0 on create. It is never placed on the form or in the
        // grid.
        get { return fields.Status[this]; }
        set { fields.Status[this] = value; }
    }

    [DisplayName("Tenant Id")]
    public int? TenantId
    {
        // Tenant scoping in the retrieve and save handlers compares against this value.
        get { return fields.TenantId[this]; }
        set { fields.TenantId[this] = value; }
    }

    public TasksRow()
    {
    }

    /// <summary>
    /// This constructor takes a shared RowFields instance. The parameterless one relies on the base
    /// class to use the default Fields.
    /// </summary>
    public TasksRow(RowFields fields)
        : base(fields)
    {
    }

    public class RowFields : RowFieldsBase
    {
        /// <summary>
        /// Serenity fills each field by reflection. The default! only quiets nullable warnings
        /// until then.
        /// </summary>
        public Int32Field Id = default!;
        public StringField Nama = default!;
        public DateTimeField TglBuat = default!;
        public Int32Field UserId = default!;
        public Int32Field Status = default!;
        public Int32Field TenantId = default!;
    }
}
