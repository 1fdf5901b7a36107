/*
 * Defines the grid columns for ENotaris.JenisFiles, checked by name against JenisFilesRow. Both
 * the record id and NmJenis open the editor.
 */
using Serenity.ComponentModel;
using Serenity.Extensibility;
using System.ComponentModel;

namespace SerenityInduk.ENotaris.Columns;

[ColumnsScript("ENotaris.JenisFiles")]
[BasedOnRow(typeof(JenisFilesRow), CheckNames = true)]
public class JenisFilesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end")]
    public int IdJenisFile { get; set; }

    [EditLink]
    public string NmJenis { get; set; }
    public int TenantId { get; set; }
}
