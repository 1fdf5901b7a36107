/*
 * Defines the JenisFiles edit form, where only NmJenis can be edited.
 */
using Serenity.ComponentModel;

namespace SerenityInduk.ENotaris.Forms;

[FormScript("ENotaris.JenisFiles")]
[BasedOnRow(typeof(JenisFilesRow), CheckNames = true)]
public class JenisFilesForm
{
    public string NmJenis { get; set; }
}
