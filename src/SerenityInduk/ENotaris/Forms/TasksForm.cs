/*
 * Defines the Tasks edit form. Status and TenantId are not on the form.
 */
using Serenity.ComponentModel;
using System;

namespace SerenityInduk.ENotaris.Forms;

[FormScript("ENotaris.Tasks")]
[BasedOnRow(typeof(TasksRow), CheckNames = true)]
public class TasksForm
{
    public string Nama { get; set; }
    public DateTime TglBuat { get; set; }
    public int UserId { get; set; }
}
