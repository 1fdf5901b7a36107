/*
 * Defines the edit form for ENotaris.Files with the fields checked by name against FilesRow.
 * NmMenu and IdModul travel with the form but are hidden.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Extensibility;
using Serenity.Klien;

namespace SerenityInduk.ENotaris.Forms;

[FormScript("ENotaris.Files")]
[BasedOnRow(typeof(FilesRow), CheckNames = true)]
public class FilesForm
{
    public int IdJenisFile { get; set; }
    public string NmFile { get; set; }
    public string Path { get; set; }

    /// <summary>
    /// A three-row text area gives Catatan room for longer notes.
    /// </summary>
    [TextAreaEditor(Rows = 3)]
    public string Catatan { get; set; }

    [Hidden]
    public string NmMenu { get; set; }

    [Hidden]
    public int IdModul { get; set; }
}
