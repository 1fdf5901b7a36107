/*
 * Defines the grid columns for ENotaris.Files. CheckNames makes Serenity check that each property
 * matches a FilesRow field. The Id column still opens the editor but stays hidden. IdJenisFile is
 * drawn through JenisDokFormatter, and the audit fields are kept out of view.
 */
using Serenity.ComponentModel;
using Serenity.Extensibility;
using Serenity.Klien;
using System;
using System.ComponentModel;
using static SerenityInduk.ENotaris.FilesRow;

namespace SerenityInduk.ENotaris.Columns;

[ColumnsScript("ENotaris.Files")]
[BasedOnRow(typeof(FilesRow), CheckNames = true)]
public class FilesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, HeaderCssClass("text-end"), Hidden]
    public int Id { get; set; }

    [EditLink]
    public string NmFile { get; set; }
    /// <summary>
    /// Path is shown as plain text, with no formatter.
    /// </summary>
    public string Path { get; set; }

    [JenisDokFormatter]
    public int IdJenisFile { get; set; }
    public string Catatan { get; set; }

    [Hidden]
    public DateTime TglBuat { get; set; }

    [Hidden]
    public DateTime TglUpdate { get; set; }

    [Hidden]
    public int BuatOleh { get; set; }

    [Hidden]
    public int UpdateOleh { get; set; }
}
