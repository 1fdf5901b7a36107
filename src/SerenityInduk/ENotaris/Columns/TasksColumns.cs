/*
 * Defines the grid columns for ENotaris.Tasks, checked by name against TasksRow. Status and
 * TenantId are left out, so the grid never shows them.
 */
using Serenity.ComponentModel;
using Serenity.Extensibility;
using System;
using System.ComponentModel;

namespace SerenityInduk.ENotaris.Columns;

[ColumnsScript("ENotaris.Tasks")]
[BasedOnRow(typeof(TasksRow), CheckNames = true)]
public class TasksColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end")]
    public int Id { get; set; }

    [EditLink]
    public string Nama { get; set; }
    public DateTime TglBuat { get; set; }
    public int UserId { get; set; }
}
