/*
 * Defines the edit form, which shows only the document name to users.
 */
namespace Serenity.Klien.JenisDokumen.Forms;

using Serenity.ComponentModel;
using System;

[FormScript("ENotaris.JenisDokumen")]
[BasedOnRow(typeof(JenisDokumenRow), CheckNames = true)]
public class JenisDokumenForm
{
    public String NmDok { get; set; }
}
